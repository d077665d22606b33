// Stand-in for the MAUI framework: the application, pages and navigation
// (Microsoft.Maui.Controls.Application, Page, ContentPage, NavigationPage, INavigation).
// Dialogs (DisplayAlert, DisplayPromptAsync) are handed to the phone (MauiStub.Telefono),
// which holds them open until the user answers.
using MauiStub.Telefono;

namespace Microsoft.Maui.Controls
{
    public class Application : Element
    {
        static Application s_actual;
        Page _mainPage;

        /// <summary>The phone that shows this application, if any.</summary>
        internal Telefono Telefono { get; set; }

        /// <summary>
        /// The running application. On a phone's UI thread it is that phone's application, so that
        /// two phones can run side by side; elsewhere it is the one set last.
        /// Setting it on a phone's UI thread shows that application on the phone.
        /// </summary>
        public static Application Current
        {
            get => Telefono.DelHiloActual?.App ?? s_actual;
            set
            {
                s_actual = value;
                Telefono.DelHiloActual?.Mostrar(value);
            }
        }

        /// <summary>The root page. Setting it while a phone shows the app shows the new page (OnAppearing).</summary>
        public Page MainPage
        {
            get => _mainPage;
            set
            {
                _mainPage = value;
                if (Telefono != null) value?.PaginaMostrada?.Aparecer();
            }
        }
    }

    public interface INavigation
    {
        Task PushAsync(Page page);
        Task<Page> PopAsync();
    }

    public class Page : VisualElement
    {
        static readonly INavigation s_sinNavegacion = new SinNavegacion();

        public string Title { get; set; }

        /// <summary>The NavigationPage whose stack holds this page.</summary>
        internal NavigationPage Contenedor { get; set; }

        /// <summary>The navigation of the NavigationPage that holds this page.</summary>
        public virtual INavigation Navigation => Contenedor?.Navigation ?? s_sinNavegacion;

        /// <summary>The page that is actually on screen when this one is shown.</summary>
        internal virtual Page PaginaMostrada => this;

        protected virtual void OnAppearing() { }

        internal void Aparecer() => OnAppearing();

        public Task DisplayAlert(string title, string message, string cancel) =>
            DisplayAlert(title, message, null, cancel);

        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel) =>
            Telefono.AbrirAlerta(title, message, accept, cancel);

        public Task<string> DisplayPromptAsync(string title, string message, string accept = "OK", string cancel = "Cancel",
            string placeholder = null, int maxLength = -1, Keyboard keyboard = null, string initialValue = "") =>
            Telefono.AbrirPregunta(title, message, accept, cancel, placeholder, maxLength, initialValue);

        /// <summary>The element of this page's tree whose StyleId (x:Name) is <paramref name="name"/>, or null.</summary>
        public object FindByName(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            var pendientes = new Stack<Element>();
            pendientes.Push(this);
            while (pendientes.Count > 0)
            {
                var e = pendientes.Pop();
                if (e.StyleId == name) return e;
                foreach (var h in e.Hijos().Reverse()) pendientes.Push(h);
            }
            return null;
        }

        sealed class SinNavegacion : INavigation
        {
            public Task PushAsync(Page page) =>
                throw new InvalidOperationException("PushAsync is not supported globally, please use a NavigationPage.");
            public Task<Page> PopAsync() =>
                throw new InvalidOperationException("PopAsync is not supported globally, please use a NavigationPage.");
        }
    }

    public class ContentPage : Page
    {
        View _content;
        public View Content
        {
            get => _content;
            set { Adoptar(this, _content, value); _content = value; }
        }
        internal override IEnumerable<Element> Hijos() => Uno(_content);
    }

    /// <summary>A stack of pages; the top one is on screen. Push and pop show the page on top (OnAppearing).</summary>
    public class NavigationPage : Page
    {
        readonly List<Page> _pila = new List<Page>();
        readonly Navegacion _navegacion;

        public NavigationPage(Page root)
        {
            _navegacion = new Navegacion(this);
            if (root != null) Meter(root);
        }

        public Page CurrentPage => _pila.Count > 0 ? _pila[_pila.Count - 1] : null;

        public override INavigation Navigation => _navegacion;

        internal override Page PaginaMostrada => CurrentPage?.PaginaMostrada;

        internal int Paginas => _pila.Count;

        internal override IEnumerable<Element> Hijos() => Uno(CurrentPage);

        void Meter(Page page)
        {
            page.Contenedor = this;
            page.Padre = this;
            _pila.Add(page);
        }

        sealed class Navegacion : INavigation
        {
            readonly NavigationPage _np;
            internal Navegacion(NavigationPage np) { _np = np; }

            public Task PushAsync(Page page)
            {
                if (page == null) throw new ArgumentNullException(nameof(page));
                _np.Meter(page);
                page.PaginaMostrada?.Aparecer();
                return Task.CompletedTask;
            }

            public Task<Page> PopAsync()
            {
                if (_np._pila.Count <= 1) return Task.FromResult<Page>(null);
                var sale = _np._pila[_np._pila.Count - 1];
                _np._pila.RemoveAt(_np._pila.Count - 1);
                sale.Contenedor = null;
                sale.Padre = null;
                _np.CurrentPage?.PaginaMostrada?.Aparecer();
                return Task.FromResult(sale);
            }
        }
    }
}
