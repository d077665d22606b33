// Stand-in for the phone's services as MAUI exposes them: the launcher (dialer, browser),
// the share sheet, the photo picker and picked files (Microsoft.Maui.ApplicationModel,
// .ApplicationModel.DataTransfer, .Media, .Storage), and Xam.Plugin.Connectivity.
// Each one hands its work to the phone (MauiStub.Telefono): it prints `ABRIR: uri`,
// `COMPARTIR: text`, or asks `FOTO: path?`. Opened URIs and shared texts are also kept in
// Telefono.Abiertos / Telefono.Compartidos, with or without a phone running.
using MauiStub.Telefono;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui.ApplicationModel
{
    public interface ILauncher
    {
        Task<bool> OpenAsync(string uri);
    }

    public static class Launcher
    {
        public static ILauncher Default { get; } = new LauncherDelTelefono();

        sealed class LauncherDelTelefono : ILauncher
        {
            public Task<bool> OpenAsync(string uri)
            {
                Telefono.Abrir(uri);
                return Task.FromResult(true);
            }
        }
    }
}

namespace Microsoft.Maui.ApplicationModel.DataTransfer
{
    public class ShareTextRequest
    {
        public string Text { get; set; }
    }

    public interface IShare
    {
        Task RequestAsync(ShareTextRequest request);
    }

    public static class Share
    {
        public static IShare Default { get; } = new ShareDelTelefono();

        public static Task RequestAsync(ShareTextRequest request) => Default.RequestAsync(request);

        sealed class ShareDelTelefono : IShare
        {
            public Task RequestAsync(ShareTextRequest request)
            {
                if (request == null) throw new ArgumentNullException(nameof(request));
                Telefono.Compartir(request.Text);
                return Task.CompletedTask;
            }
        }
    }
}

namespace Microsoft.Maui.Storage
{
    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
            FileName = Path.GetFileName(fullPath);
        }

        public string FullPath { get; }
        public string FileName { get; }
    }
}

namespace Microsoft.Maui.Media
{
    public class MediaPickerOptions
    {
    }

    public interface IMediaPicker
    {
        /// <summary>The phone asks `FOTO: path?`; the answer is the picked file, null when cancelled.</summary>
        Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null);
    }

    public static class MediaPicker
    {
        public static IMediaPicker Default { get; } = new MediaPickerDelTelefono();

        sealed class MediaPickerDelTelefono : IMediaPicker
        {
            public Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null) => Telefono.AbrirFoto();
        }
    }
}

namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        public static Abstractions.IConnectivity Current { get; } = new Red();

        sealed class Red : Abstractions.IConnectivity
        {
            /// <summary>Whether the machine has a network interface up.</summary>
            public bool IsConnected => System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable();
        }
    }
}
