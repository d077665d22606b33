// Stand-in for the MAUI framework: the controls, layouts, brushes and bindings that the app's
// pages use (Microsoft.Maui.Controls) and Microsoft.Maui.Keyboard.
// Only the members the project calls, with plain behaviour; nothing draws: the phone
// (MauiStub.Telefono) prints the element tree as text.
using System.Collections;
using System.Collections.ObjectModel;
using System.Reflection;
using Microsoft.Maui.Graphics;

namespace Microsoft.Maui
{
    /// <summary>The keyboard kind for an input (type only: the phone has no keyboards).</summary>
    public class Keyboard
    {
        /// <summary>
        /// MAUI's Keyboard offers ready kinds such as Keyboard.Numeric or Keyboard.Email, but this
        /// stub has none, so null is the only keyboard that can be passed where one is asked for.
        /// </summary>
        internal Keyboard() { }
    }
}

namespace Microsoft.Maui.Controls
{
    /// <summary>Anything in the element tree. StyleId is the x:Name the XAML compiler gives it.</summary>
    public abstract class Element
    {
        public string StyleId { get; set; }

        /// <summary>The element that holds this one (page, layout, content holder).</summary>
        internal Element Padre { get; set; }

        /// <summary>The elements directly inside this one, in tree (XAML) order.</summary>
        internal virtual IEnumerable<Element> Hijos() => Array.Empty<Element>();

        internal static IEnumerable<Element> Uno(Element hijo) =>
            hijo == null ? Array.Empty<Element>() : new[] { hijo };

        internal static void Adoptar(Element padre, Element anterior, Element nuevo)
        {
            if (anterior != null && anterior.Padre == padre) anterior.Padre = null;
            if (nuevo != null) nuevo.Padre = padre;
        }
    }

    public abstract class VisualElement : Element
    {
        public bool IsVisible { get; set; } = true;
        public bool IsEnabled { get; set; } = true;
        public double Opacity { get; set; } = 1.0;
        public double HeightRequest { get; set; } = -1;
        public double WidthRequest { get; set; } = -1;

        /// <summary>Asks for the input focus; on the phone this always succeeds.</summary>
        public bool Focus() => true;
    }

    public abstract class View : VisualElement
    {
    }

    public class Label : View
    {
        public string Text { get; set; }
        public Color TextColor { get; set; }
    }

    public class Button : View
    {
        public string Text { get; set; }
        public event EventHandler Clicked;
        /// <summary>
        /// This raises Clicked even when the button or one of its parents is disabled, which MAUI
        /// does not do; the phone's tap command checks IsEnabled before it calls this.
        /// </summary>
        internal void Pulsar() => Clicked?.Invoke(this, EventArgs.Empty);
    }

    public class ImageButton : View
    {
        public string Source { get; set; }
        public event EventHandler Clicked;
        internal void Pulsar() => Clicked?.Invoke(this, EventArgs.Empty);
    }

    public class Image : View
    {
        /// <summary>
        /// Source is a plain string here, where MAUI uses ImageSource (a string converts to an
        /// ImageSource implicitly).
        /// </summary>
        public string Source { get; set; }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string oldTextValue, string newTextValue)
        {
            OldTextValue = oldTextValue;
            NewTextValue = newTextValue;
        }
        public string OldTextValue { get; }
        public string NewTextValue { get; }
    }

    public class Entry : View
    {
        string _text;

        /// <summary>The text (null until set). Every change raises TextChanged.</summary>
        public string Text
        {
            get => _text;
            set
            {
                if (string.Equals(_text, value, StringComparison.Ordinal)) return;
                var anterior = _text;
                _text = value;
                TextChanged?.Invoke(this, new TextChangedEventArgs(anterior, value));
            }
        }

        public string Placeholder { get; set; }
        public bool IsPassword { get; set; }
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler Completed;
        internal void Completar() => Completed?.Invoke(this, EventArgs.Empty);
    }

    public abstract class BindingBase
    {
    }

    public sealed class Binding : BindingBase
    {
        public Binding(string path) { Path = path; }
        public string Path { get; set; }

        /// <summary>The bound value of <paramref name="origen"/> as text ("" when missing).</summary>
        internal string Texto(object origen)
        {
            object valor = origen;
            if (!string.IsNullOrEmpty(Path) && Path != ".")
            {
                foreach (var parte in Path.Split('.'))
                {
                    if (valor == null) break;
                    var propiedad = valor.GetType().GetProperty(parte.Trim(), BindingFlags.Public | BindingFlags.Instance);
                    // A part that names an indexer, such as Items[0], finds no property and ends
                    // as null, so the text is empty; MAUI bindings do follow indexer parts.
                    valor = propiedad?.GetIndexParameters().Length == 0 ? propiedad.GetValue(valor) : null;
                }
            }
            return valor?.ToString() ?? "";
        }
    }

    /// <summary>
    /// A drop-down list, as in MAUI: Items is rebuilt from ItemsSource through ItemDisplayBinding
    /// whenever either changes; SelectedIndex stays within -1..Items.Count-1; SelectedItem follows it;
    /// SelectedIndexChanged fires whenever SelectedIndex changes.
    /// </summary>
    public class Picker : View
    {
        IList _itemsSource;
        BindingBase _itemDisplayBinding;
        int _selectedIndex = -1;
        readonly ListaElementos _items;

        public Picker() { _items = new ListaElementos(this); }

        public string Title { get; set; }

        public IList ItemsSource
        {
            get => _itemsSource;
            set { _itemsSource = value; Reconstruir(); }
        }

        public BindingBase ItemDisplayBinding
        {
            get => _itemDisplayBinding;
            set { _itemDisplayBinding = value; if (_itemsSource != null) Reconstruir(); }
        }

        /// <summary>The texts shown. Read-only while ItemsSource is set.</summary>
        public IList<string> Items => _items;

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                int nuevo = Math.Max(-1, Math.Min(value, _items.Count - 1));
                if (nuevo == _selectedIndex) return;
                _selectedIndex = nuevo;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object SelectedItem
        {
            get
            {
                if (_selectedIndex < 0) return null;
                if (_itemsSource != null)
                    return _selectedIndex < _itemsSource.Count ? _itemsSource[_selectedIndex] : null;
                return _selectedIndex < _items.Count ? _items[_selectedIndex] : null;
            }
            set
            {
                if (value == null) { SelectedIndex = -1; return; }
                SelectedIndex = _itemsSource != null ? _itemsSource.IndexOf(value) : _items.IndexOf(value as string);
            }
        }

        public event EventHandler SelectedIndexChanged;

        string TextoDe(object elemento)
        {
            if (_itemDisplayBinding is Binding binding) return binding.Texto(elemento);
            return elemento?.ToString() ?? "";
        }

        void Reconstruir()
        {
            var textos = new List<string>();
            if (_itemsSource != null)
                foreach (var elemento in _itemsSource) textos.Add(TextoDe(elemento));
            _items.Reemplazar(textos, bloquear: _itemsSource != null);
            Ajustar();
        }

        /// <summary>Clamps SelectedIndex to the items, raising SelectedIndexChanged if it moves.</summary>
        internal void Ajustar() => SelectedIndex = _selectedIndex;

        sealed class ListaElementos : Collection<string>
        {
            readonly Picker _picker;
            bool _bloqueada;
            internal ListaElementos(Picker picker) { _picker = picker; }

            internal void Reemplazar(List<string> textos, bool bloquear)
            {
                Items.Clear();
                foreach (var t in textos) Items.Add(t);
                _bloqueada = bloquear;
            }

            void Comprobar()
            {
                if (_bloqueada) throw new InvalidOperationException("The Items list can not be manipulated if the ItemsSource property is set");
            }
            protected override void InsertItem(int index, string item) { Comprobar(); base.InsertItem(index, item); }
            protected override void SetItem(int index, string item) { Comprobar(); base.SetItem(index, item); }
            protected override void RemoveItem(int index) { Comprobar(); base.RemoveItem(index); _picker.Ajustar(); }
            protected override void ClearItems() { Comprobar(); base.ClearItems(); _picker.Ajustar(); }
        }
    }

    public class CheckBox : View
    {
        public bool IsChecked { get; set; }
    }

    public class DatePicker : View
    {
        DateTime _date = DateTime.Today;
        /// <summary>The chosen day (the time of day is dropped, as in MAUI).</summary>
        public DateTime Date { get => _date; set => _date = value.Date; }
    }

    public class CollectionView : View
    {
        public IEnumerable ItemsSource { get; set; }
    }

    public class ActivityIndicator : View
    {
        public bool IsRunning { get; set; }
        public Color Color { get; set; }
    }

    public class WebView : View
    {
        /// <summary>
        /// Source is a plain string here, where MAUI's WebView.Source is a WebViewSource.
        /// </summary>
        public string Source { get; set; }
    }

    /// <summary>A view that holds others: it shows nothing itself, only its children.</summary>
    public abstract class Layout : View
    {
        readonly ListaHijos _children;
        protected Layout() { _children = new ListaHijos(this); }

        /// <summary>
        /// Children holds View here, where MAUI's Layout.Children is an IList&lt;IView&gt;.
        /// </summary>
        public IList<View> Children => _children;

        internal override IEnumerable<Element> Hijos() => _children;

        sealed class ListaHijos : Collection<View>
        {
            readonly Layout _layout;
            internal ListaHijos(Layout layout) { _layout = layout; }
            protected override void InsertItem(int index, View item) { base.InsertItem(index, item); Adoptar(_layout, null, item); }
            protected override void SetItem(int index, View item) { Adoptar(_layout, this[index], item); base.SetItem(index, item); }
            protected override void RemoveItem(int index) { Adoptar(_layout, this[index], null); base.RemoveItem(index); }
            protected override void ClearItems() { foreach (var v in this) Adoptar(_layout, v, null); base.ClearItems(); }
        }
    }

    public class StackLayout : Layout { }
    public class VerticalStackLayout : Layout { }
    /// <summary>
    /// This Grid has no row or column definitions, unlike MAUI's, so its children are only kept in
    /// order.
    /// </summary>
    public class Grid : Layout { }

    public class ScrollView : View
    {
        View _content;
        public View Content { get => _content; set { Adoptar(this, _content, value); _content = value; } }
        internal override IEnumerable<Element> Hijos() => Uno(_content);
    }

    public class Frame : View
    {
        View _content;
        public View Content { get => _content; set { Adoptar(this, _content, value); _content = value; } }
        internal override IEnumerable<Element> Hijos() => Uno(_content);
    }

    public class Border : View
    {
        View _content;
        public View Content { get => _content; set { Adoptar(this, _content, value); _content = value; } }
        public Brush Stroke { get; set; }
        internal override IEnumerable<Element> Hijos() => Uno(_content);
    }

    public class Brush
    {
        readonly string _nombre;
        Brush(string nombre, Color color) { _nombre = nombre; Color = color; }

        internal Color Color { get; }

        /// <summary>
        /// Only Red and Orange exist here, where MAUI's Brush offers a brush for every named
        /// colour.
        /// </summary>
        public static Brush Red { get; } = new Brush("Red", Colors.Red);
        public static Brush Orange { get; } = new Brush("Orange", Colors.Orange);

        public override string ToString() => _nombre;
    }
}
