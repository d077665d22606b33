// Stand-in for the phone itself: it runs the MAUI app on a UI thread of its own (a
// single-threaded SynchronizationContext), shows the current page as text, takes the user's
// commands (type, tap, pick, check, date, ok, cancel, answer, back, quit), holds dialogs open
// until they are answered, and prints what the dialer and the share sheet were asked to do.
// The same operations serve the console (Correr) and the tests (Ejecutar, Pantalla).
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;

namespace MauiStub.Telefono
{
    public sealed class Telefono : IDisposable
    {
        /// <summary>Every URI opened through Launcher, phone or not (oldest first).</summary>
        public static RegistroSeguro Abiertos { get; } = new RegistroSeguro();

        /// <summary>Every text shared through Share, phone or not (oldest first).</summary>
        public static RegistroSeguro Compartidos { get; } = new RegistroSeguro();

        static readonly object s_lock = new object();
        static readonly List<Telefono> s_encendidos = new List<Telefono>();

        readonly HiloUI _hilo;
        readonly object _lockEventos = new object();
        readonly List<string> _eventos = new List<string>();
        readonly object _lockDialogos = new object();
        readonly List<Dialogo> _dialogos = new List<Dialogo>();
        readonly object _lockComandos = new object();
        volatile bool _apagado;

        /// <summary>The application on screen (touched on the UI thread).</summary>
        internal Application App { get; private set; }

        /// <summary>How long Ejecutar waits for the app to wait for the user (60 s).</summary>
        public TimeSpan TiempoMaximo { get; set; } = TimeSpan.FromSeconds(60);

        Telefono()
        {
            _hilo = new HiloUI(this);
        }

        // ───────────────────────────── switching on and off ─────────────────────────────

        /// <summary>
        /// Starts the UI thread, creates the Application from <paramref name="app"/>'s services on it,
        /// makes it Application.Current, shows its MainPage (OnAppearing) and waits until the app
        /// waits for the user.
        /// </summary>
        public static Telefono Encender(MauiApp app)
        {
            if (app == null) throw new ArgumentNullException(nameof(app));
            var telefono = new Telefono();
            lock (s_lock) s_encendidos.Add(telefono);
            Exception fallo = null;
            telefono._hilo.Invocar(() =>
            {
                Application aplicacion;
                try
                {
                    aplicacion = app.Services.GetService(typeof(Application)) as Application
                        ?? throw new InvalidOperationException("No hay Application en los servicios: falta UseMauiApp<App>().");
                }
                catch (Exception ex)
                {
                    fallo = ex;
                    return;
                }
                try
                {
                    Application.Current = aplicacion; // shows it on this phone
                }
                catch (Exception ex)
                {
                    telefono.Error(ex);
                }
            });
            if (fallo != null)
            {
                telefono.Dispose();
                ExceptionDispatchInfo.Capture(fallo).Throw();
            }
            telefono.EsperarReposo();
            return telefono;
        }

        /// <summary>Stops the UI thread; open dialogs stay unanswered.</summary>
        public void Dispose()
        {
            if (_apagado) return;
            _apagado = true;
            lock (s_lock) s_encendidos.Remove(this);
            _hilo.Parar();
            var app = App;
            if (app != null && app.Telefono == this) app.Telefono = null;
        }

        // ───────────────────────────── the user's side ─────────────────────────────

        /// <summary>
        /// Runs one command on the UI thread, waits until the app waits for the user, and returns
        /// the events since the last command (one line each) followed by the screen.
        /// </summary>
        public string Ejecutar(string comando)
        {
            if (_apagado) throw new ObjectDisposedException(nameof(Telefono));
            bool salir = EsSalir(comando);
            if (_hilo.EsEsteHilo)
            {
                Comando(comando);
                return salir ? Unir(SacarEventos()) : Salida();
            }
            lock (_lockComandos)
            {
                _hilo.Post(_ => Comando(comando), null);
                EsperarReposo();
                return salir ? Unir(SacarEventos()) : Salida();
            }
        }

        /// <summary>The screen as text: the page on screen, its visible elements, the open dialogs.</summary>
        public string Pantalla()
        {
            if (_apagado) throw new ObjectDisposedException(nameof(Telefono));
            return Unir(PantallaEnUI());
        }

        /// <summary>
        /// The console: prints the screen, then for each line of <paramref name="entrada"/> prints what
        /// Ejecutar returns and a blank line, until `quit` or the end of the input.
        /// </summary>
        public void Correr(TextReader entrada, TextWriter salida)
        {
            salida.WriteLine(Salida());
            salida.WriteLine();
            salida.Flush();
            string linea;
            while ((linea = entrada.ReadLine()) != null)
            {
                if (EsSalir(linea)) break;
                salida.WriteLine(Ejecutar(linea));
                salida.WriteLine();
                salida.Flush();
            }
        }

        static bool EsSalir(string comando) =>
            string.Equals(comando?.Trim(), "quit", StringComparison.OrdinalIgnoreCase);

        // ───────────────────────────── waiting ─────────────────────────────

        void EsperarReposo()
        {
            if (_hilo.EsEsteHilo) return;
            if (!_hilo.EsperarReposo(TiempoMaximo) && !_apagado) Registrar("(tiempo agotado)");
        }

        string Salida()
        {
            var pantalla = PantallaEnUI();
            var lineas = SacarEventos();
            lineas.AddRange(pantalla);
            return Unir(lineas);
        }

        List<string> PantallaEnUI()
        {
            if (_hilo.EsEsteHilo) return Pintar();
            // The UI thread is free when the app waits for the user; if a handler still holds it
            // (after a timeout), read the screen from here rather than wait forever.
            if (_hilo.Intentar(Pintar, TimeSpan.FromSeconds(2), out var lineas)) return lineas;
            try { return Pintar(); }
            catch (Exception ex) { return new List<string> { "(pantalla no disponible: " + UnaLinea(ex.Message) + ")" }; }
        }

        static string Unir(List<string> lineas) => string.Join("\n", lineas);

        // ───────────────────────────── events ─────────────────────────────

        void Registrar(string linea)
        {
            lock (_lockEventos) _eventos.Add(UnaLinea(linea));
        }

        List<string> SacarEventos()
        {
            lock (_lockEventos)
            {
                var lista = new List<string>(_eventos);
                _eventos.Clear();
                return lista;
            }
        }

        internal void Error(Exception ex)
        {
            if (ex is TargetInvocationException tie && tie.InnerException != null) ex = tie.InnerException;
            Registrar("ERROR: " + ex.Message);
        }

        // ───────────────────────────── the app's side (called by the MAUI stand-ins) ─────────────────────────────

        /// <summary>The phone whose UI thread this is, if any.</summary>
        internal static Telefono DelHiloActual => (SynchronizationContext.Current as HiloUI)?.Telefono;

        /// <summary>The phone the app is talking to: the one of this thread, else the last one switched on.</summary>
        static Telefono Activo
        {
            get
            {
                var t = DelHiloActual;
                if (t != null) return t;
                lock (s_lock) return s_encendidos.Count > 0 ? s_encendidos[s_encendidos.Count - 1] : null;
            }
        }

        /// <summary>Puts <paramref name="app"/> on screen and shows its MainPage (OnAppearing).</summary>
        internal void Mostrar(Application app)
        {
            if (ReferenceEquals(App, app)) return;
            if (App != null && App.Telefono == this) App.Telefono = null;
            App = app;
            if (app == null) return;
            app.Telefono = this;
            app.MainPage?.PaginaMostrada?.Aparecer();
        }

        internal static void Abrir(string uri)
        {
            Abiertos.Agregar(uri);
            Activo?.Registrar("ABRIR: " + uri);
        }

        internal static void Compartir(string texto)
        {
            Compartidos.Agregar(texto);
            Activo?.Registrar("COMPARTIR: " + texto);
        }

        // With no phone switched on, nobody can answer: dialogs close at once as cancelled.
        internal static Task<bool> AbrirAlerta(string titulo, string mensaje, string aceptar, string cancelar)
        {
            var t = Activo;
            if (t == null) return Task.FromResult(false);
            var d = new Alerta(titulo, mensaje, aceptar, cancelar);
            t.Abrir(d);
            return d.Resultado.Task;
        }

        internal static Task<string> AbrirPregunta(string titulo, string mensaje, string aceptar, string cancelar,
            string placeholder, int maxLength, string valorInicial)
        {
            var t = Activo;
            if (t == null) return Task.FromResult<string>(null);
            var d = new Pregunta(titulo, mensaje, maxLength, valorInicial);
            t.Abrir(d);
            return d.Resultado.Task;
        }

        internal static Task<FileResult> AbrirFoto()
        {
            var t = Activo;
            if (t == null) return Task.FromResult<FileResult>(null);
            var d = new Foto();
            t.Abrir(d);
            return d.Resultado.Task;
        }

        void Abrir(Dialogo d)
        {
            lock (_lockDialogos) _dialogos.Add(d);
            _hilo.CambiarDialogos(+1);
        }

        /// <summary>Takes the dialog off the screen, then lets the app go on with the answer.</summary>
        void Cerrar(Dialogo d, Action responder)
        {
            lock (_lockDialogos) _dialogos.Remove(d);
            _hilo.CambiarDialogos(-1);
            responder();
        }

        // ───────────────────────────── commands (on the UI thread) ─────────────────────────────

        void Comando(string linea)
        {
            linea = (linea ?? "").TrimEnd('\r', '\n').TrimStart();
            if (linea.Trim().Length == 0) return;
            int espacio = linea.IndexOf(' ');
            string verbo = (espacio < 0 ? linea : linea.Substring(0, espacio)).ToLowerInvariant();
            string resto = espacio < 0 ? "" : linea.Substring(espacio + 1);

            switch (verbo)
            {
                case "type": Escribir(resto); break;
                case "tap": Tocar(resto.Trim()); break;
                case "pick": Elegir(resto.Trim()); break;
                case "check": Marcar(resto.Trim()); break;
                case "date": Fechar(resto.Trim()); break;
                case "ok": Responder(d => d.Aceptar(this)); break;
                case "cancel": Responder(d => d.Cancelar(this)); break;
                case "answer": Responder(d => d.Contestar(this, resto)); break;
                case "back": Atras(); break;
                case "quit": break;
                default: Registrar("? comando desconocido"); break;
            }
        }

        void Escribir(string resto)
        {
            resto = resto.TrimStart();
            int espacio = resto.IndexOf(' ');
            string nombre = espacio < 0 ? resto : resto.Substring(0, espacio);
            string texto = espacio < 0 ? "" : resto.Substring(espacio + 1);
            var entry = Buscar<Entry>(nombre, "type NAME TEXT", "un campo de texto");
            if (entry != null) entry.Text = texto;
        }

        void Tocar(string nombre)
        {
            var e = Buscar<View>(nombre, "tap NAME", "un botón");
            if (e == null) return;
            switch (e)
            {
                case Button b: b.Pulsar(); break;
                case ImageButton ib: ib.Pulsar(); break;
                default: Registrar("? " + nombre + " no es un botón"); break;
            }
        }

        void Elegir(string resto)
        {
            var partes = resto.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (partes.Length != 2) { Registrar("? uso: pick NAME INDEX"); return; }
            var picker = Buscar<Picker>(partes[0], "pick NAME INDEX", "una lista");
            if (picker == null) return;
            if (!int.TryParse(partes[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)
                || i < -1 || i >= picker.Items.Count)
            {
                Registrar("? índice no válido: " + partes[1]);
                return;
            }
            picker.SelectedIndex = i;
        }

        void Marcar(string nombre)
        {
            var casilla = Buscar<CheckBox>(nombre, "check NAME", "una casilla");
            if (casilla != null) casilla.IsChecked = !casilla.IsChecked;
        }

        void Fechar(string resto)
        {
            var partes = resto.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (partes.Length != 2) { Registrar("? uso: date NAME YYYY-MM-DD"); return; }
            var selector = Buscar<DatePicker>(partes[0], "date NAME YYYY-MM-DD", "un selector de fecha");
            if (selector == null) return;
            if (!DateTime.TryParseExact(partes[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var fecha))
            {
                Registrar("? fecha no válida: " + partes[1] + " (YYYY-MM-DD)");
                return;
            }
            selector.Date = fecha;
        }

        void Responder(Func<Dialogo, string> accion)
        {
            Dialogo d;
            lock (_lockDialogos) d = _dialogos.Count > 0 ? _dialogos[_dialogos.Count - 1] : null;
            if (d == null) { Registrar("? no hay diálogo abierto"); return; }
            var queja = accion(d);
            if (queja != null) Registrar("? " + queja);
        }

        void Atras()
        {
            if (App?.MainPage is NavigationPage np && np.Paginas > 1) np.Navigation.PopAsync();
            else Registrar("? no hay página anterior");
        }

        /// <summary>The element NAME of the page on screen, if it is a <typeparamref name="T"/> the user can reach.</summary>
        T Buscar<T>(string nombre, string uso, string queEs) where T : class
        {
            if (string.IsNullOrEmpty(nombre)) { Registrar("? uso: " + uso); return null; }
            var pagina = PaginaEnPantalla();
            if (pagina == null) { Registrar("? no hay página"); return null; }
            var e = pagina.FindByName(nombre);
            if (e == null) { Registrar("? no hay " + nombre); return null; }
            if (e is not T t) { Registrar("? " + nombre + " no es " + queEs); return null; }
            var v = (VisualElement)e;
            if (!Visible(v)) { Registrar("? " + nombre + " no está visible"); return null; }
            if (!Habilitado(v)) { Registrar("? " + nombre + " está desactivado"); return null; }
            return t;
        }

        static bool Visible(Element e)
        {
            for (; e != null; e = e.Padre)
                if (e is VisualElement v && !v.IsVisible) return false;
            return true;
        }

        static bool Habilitado(Element e)
        {
            for (; e != null; e = e.Padre)
                if (e is VisualElement v && !v.IsEnabled) return false;
            return true;
        }

        Page PaginaEnPantalla() => App?.MainPage?.PaginaMostrada;

        // ───────────────────────────── the screen ─────────────────────────────

        List<string> Pintar()
        {
            var lineas = new List<string>();
            var pagina = PaginaEnPantalla();
            if (pagina == null) lineas.Add("== (sin página) ==");
            else
            {
                lineas.Add("== " + pagina.GetType().Name + " \"" + UnaLinea(pagina.Title) + "\" ==");
                foreach (var h in pagina.Hijos()) Pintar(h, lineas);
            }
            Dialogo[] dialogos;
            lock (_lockDialogos) dialogos = _dialogos.ToArray();
            foreach (var d in dialogos) lineas.Add(UnaLinea(d.Linea()));
            return lineas;
        }

        static void Pintar(Element e, List<string> lineas)
        {
            if (e is VisualElement ve && !ve.IsVisible) return;
            string nombre = string.IsNullOrEmpty(e.StyleId) ? "·" : e.StyleId;
            string off = Habilitado(e) ? "" : " [off]";
            switch (e)
            {
                case Label l:
                    lineas.Add((string.IsNullOrEmpty(e.StyleId) ? "·" : e.StyleId + ":") + " " + UnaLinea(l.Text));
                    break;
                case Entry en:
                    string texto = en.Text ?? "";
                    lineas.Add(nombre + " [" + (en.IsPassword ? new string('•', texto.Length) : UnaLinea(texto)) + "]" + off);
                    break;
                case Button b:
                    lineas.Add("(" + nombre + ") " + UnaLinea(b.Text) + off);
                    break;
                case ImageButton ib:
                    lineas.Add("(" + nombre + ") " + UnaLinea(ib.Source) + off);
                    break;
                case Picker p:
                    var opciones = p.Items.Select((s, i) => i == p.SelectedIndex ? ">" + UnaLinea(s) + "<" : UnaLinea(s));
                    lineas.Add(nombre + ": " + string.Join(" | ", opciones) + off);
                    break;
                case CheckBox c:
                    lineas.Add(nombre + (c.IsChecked ? " [x]" : " [ ]") + off);
                    break;
                case DatePicker dp:
                    lineas.Add(nombre + " " + dp.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + off);
                    break;
                case CollectionView cv:
                    if (cv.ItemsSource != null)
                        foreach (var item in cv.ItemsSource) lineas.Add("· " + UnaLinea(Valores(item)));
                    break;
                case WebView w:
                    lineas.Add(nombre + ": " + UnaLinea(w.Source));
                    break;
                case ActivityIndicator ai:
                    if (ai.IsRunning) lineas.Add("(cargando)");
                    break;
                case Image:
                    break;
                default:
                    foreach (var h in e.Hijos()) Pintar(h, lineas);
                    break;
            }
        }

        /// <summary>An item of a CollectionView: its public property values joined by " | ".</summary>
        static string Valores(object item)
        {
            if (item == null) return "";
            var tipo = item.GetType();
            var propiedades = tipo.IsPrimitive || item is string || item is decimal || item is DateTime || item is IEnumerable
                ? Array.Empty<PropertyInfo>()
                : tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToArray();
            if (propiedades.Length == 0) return Texto(item);
            return string.Join(" | ", propiedades.Select(p => Texto(p.GetValue(item))));
        }

        static string Texto(object valor) => Convert.ToString(valor, CultureInfo.InvariantCulture) ?? "";

        /// <summary>Keeps a printed text on one line: a line break shows as the two characters \n.</summary>
        static string UnaLinea(string s) =>
            (s ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Replace("\n", "\\n");

        // ───────────────────────────── dialogs ─────────────────────────────

        abstract class Dialogo
        {
            internal abstract string Linea();
            /// <summary>Each returns null, or why the dialog can't take that answer.</summary>
            internal abstract string Aceptar(Telefono t);
            internal abstract string Cancelar(Telefono t);
            internal abstract string Contestar(Telefono t, string texto);
        }

        sealed class Alerta : Dialogo
        {
            readonly string _titulo, _mensaje, _aceptar, _cancelar;
            internal readonly TaskCompletionSource<bool> Resultado = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

            internal Alerta(string titulo, string mensaje, string aceptar, string cancelar)
            {
                _titulo = titulo; _mensaje = mensaje; _aceptar = aceptar; _cancelar = cancelar;
            }

            internal override string Linea() =>
                "ALERTA: " + _titulo + " — " + _mensaje + " [" + (_aceptar != null ? _aceptar + "/" + _cancelar : _cancelar) + "]";

            internal override string Aceptar(Telefono t) { t.Cerrar(this, () => Resultado.TrySetResult(_aceptar != null)); return null; }
            internal override string Cancelar(Telefono t) { t.Cerrar(this, () => Resultado.TrySetResult(false)); return null; }
            internal override string Contestar(Telefono t, string texto) => "la alerta no pide texto: ok o cancel";
        }

        sealed class Pregunta : Dialogo
        {
            readonly string _titulo, _mensaje, _valorInicial;
            readonly int _maximo;
            internal readonly TaskCompletionSource<string> Resultado = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);

            internal Pregunta(string titulo, string mensaje, int maximo, string valorInicial)
            {
                _titulo = titulo; _mensaje = mensaje; _maximo = maximo; _valorInicial = valorInicial;
            }

            internal override string Linea() => "PREGUNTA: " + _titulo + " — " + _mensaje;

            internal override string Aceptar(Telefono t) => Contestar(t, _valorInicial ?? "");
            internal override string Cancelar(Telefono t) { t.Cerrar(this, () => Resultado.TrySetResult(null)); return null; }
            internal override string Contestar(Telefono t, string texto)
            {
                texto ??= "";
                if (_maximo >= 0 && texto.Length > _maximo) texto = texto.Substring(0, _maximo);
                t.Cerrar(this, () => Resultado.TrySetResult(texto));
                return null;
            }
        }

        sealed class Foto : Dialogo
        {
            internal readonly TaskCompletionSource<FileResult> Resultado = new TaskCompletionSource<FileResult>(TaskCreationOptions.RunContinuationsAsynchronously);

            internal override string Linea() => "FOTO: path?";
            internal override string Aceptar(Telefono t) => "FOTO pide una ruta: answer RUTA o cancel";
            internal override string Cancelar(Telefono t) { t.Cerrar(this, () => Resultado.TrySetResult(null)); return null; }
            internal override string Contestar(Telefono t, string texto)
            {
                t.Cerrar(this, () => Resultado.TrySetResult(new FileResult(texto)));
                return null;
            }
        }
    }

    /// <summary>
    /// The UI thread: a dedicated thread running posted callbacks one at a time. It counts the
    /// async void methods that are running (they call OperationStarted / OperationCompleted on the
    /// context they captured) and the open dialogs, to know when the app waits for the user.
    /// </summary>
    internal sealed class HiloUI : SynchronizationContext
    {
        readonly object _lock = new object();
        readonly Queue<(SendOrPostCallback llamada, object estado)> _cola = new Queue<(SendOrPostCallback, object)>();
        readonly Thread _hilo;
        bool _ocupado;
        bool _parado;
        int _operaciones;
        int _dialogos;

        internal Telefono Telefono { get; }

        internal HiloUI(Telefono telefono)
        {
            Telefono = telefono;
            _hilo = new Thread(Bucle) { IsBackground = true, Name = "Teléfono (hilo UI)" };
            _hilo.Start();
        }

        internal bool EsEsteHilo => Thread.CurrentThread == _hilo;

        public override SynchronizationContext CreateCopy() => this;

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (_lock)
            {
                if (_parado) return;
                _cola.Enqueue((d, state));
                Monitor.PulseAll(_lock);
            }
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (EsEsteHilo) { d(state); return; }
            Exception fallo = null;
            using var hecho = new ManualResetEventSlim();
            Post(_ =>
            {
                try { d(state); }
                catch (Exception ex) { fallo = ex; }
                finally { hecho.Set(); }
            }, null);
            while (!hecho.Wait(100))
                lock (_lock) if (_parado) throw new ObjectDisposedException(nameof(Telefono));
            if (fallo != null) ExceptionDispatchInfo.Capture(fallo).Throw();
        }

        public override void OperationStarted()
        {
            lock (_lock) { _operaciones++; Monitor.PulseAll(_lock); }
        }

        public override void OperationCompleted()
        {
            lock (_lock) { _operaciones--; Monitor.PulseAll(_lock); }
        }

        internal void CambiarDialogos(int cambio)
        {
            lock (_lock) { _dialogos += cambio; Monitor.PulseAll(_lock); }
        }

        internal void Invocar(Action accion) => Send(_ => accion(), null);

        /// <summary>Runs <paramref name="f"/> on the UI thread if it gets there within <paramref name="espera"/>.</summary>
        internal bool Intentar<T>(Func<T> f, TimeSpan espera, out T resultado)
        {
            var caja = new StrongBox<T>();
            Exception fallo = null;
            var hecho = new ManualResetEventSlim();
            Post(_ =>
            {
                try { caja.Value = f(); }
                catch (Exception ex) { fallo = ex; }
                finally { hecho.Set(); }
            }, null);
            if (!hecho.Wait(espera)) { resultado = default; return false; }
            if (fallo != null) ExceptionDispatchInfo.Capture(fallo).Throw();
            resultado = caja.Value;
            return true;
        }

        /// <summary>
        /// Waits until the app waits for the user: nothing queued or running, and no more async void
        /// methods running than dialogs open (each dialog holds the one that awaits it).
        /// False on timeout.
        /// </summary>
        internal bool EsperarReposo(TimeSpan espera)
        {
            var limite = DateTime.UtcNow + espera;
            lock (_lock)
            {
                while (!_parado && (_cola.Count > 0 || _ocupado || _operaciones > _dialogos))
                {
                    var falta = limite - DateTime.UtcNow;
                    if (falta <= TimeSpan.Zero) return false;
                    Monitor.Wait(_lock, falta);
                }
                return true;
            }
        }

        internal void Parar()
        {
            lock (_lock)
            {
                _parado = true;
                _cola.Clear();
                Monitor.PulseAll(_lock);
            }
            if (!EsEsteHilo) _hilo.Join(TimeSpan.FromSeconds(5));
        }

        void Bucle()
        {
            SetSynchronizationContext(this);
            while (true)
            {
                (SendOrPostCallback llamada, object estado) item;
                lock (_lock)
                {
                    while (_cola.Count == 0 && !_parado) Monitor.Wait(_lock);
                    if (_parado) return;
                    item = _cola.Dequeue();
                    _ocupado = true;
                }
                try
                {
                    item.llamada(item.estado);
                }
                catch (Exception ex)
                {
                    // An exception escaping a handler (async void rethrows it here) is shown, not fatal.
                    try { Telefono.Error(ex); } catch { }
                }
                finally
                {
                    lock (_lock) { _ocupado = false; Monitor.PulseAll(_lock); }
                }
            }
        }
    }

    /// <summary>A list of texts that any thread may add to, read or clear.</summary>
    public sealed class RegistroSeguro : IReadOnlyList<string>
    {
        readonly object _lock = new object();
        readonly List<string> _lista = new List<string>();

        internal void Agregar(string texto)
        {
            lock (_lock) _lista.Add(texto);
        }

        public int Count { get { lock (_lock) return _lista.Count; } }

        public string this[int index] { get { lock (_lock) return _lista[index]; } }

        public void Clear()
        {
            lock (_lock) _lista.Clear();
        }

        public string[] ToArray()
        {
            lock (_lock) return _lista.ToArray();
        }

        public IEnumerator<string> GetEnumerator() => ((IEnumerable<string>)ToArray()).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
