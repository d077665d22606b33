// Stand-in for the back office's appDESK and NetPay SOAP services (contract: CONTRATO.md).
// The state in memory (loaded from datos.json) and what each operation does with it.

using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using WELNENIX.DRATAFEN.Entities.TAEE;

namespace TaeServidor;

sealed class Estado
{
    const string ErrorAcceso = "<error>Usuario o contraseña incorrectos</error>";

    static readonly JsonSerializerOptions Lectura = new() { PropertyNameCaseInsensitive = true };
    static readonly JsonSerializerOptions Escritura = new()
    {
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping,
    };
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    readonly Datos datos;
    long siguienteTransaccion = 1000000;
    int siguienteDeposito = 1;

    Estado(Datos datos) => this.datos = datos;

    public static Estado Cargar(string ruta)
        => new(JsonSerializer.Deserialize<Datos>(File.ReadAllText(ruta), Lectura));

    public string Atender(string operacion, Peticion p)
    {
        lock (this)
        {
            return operacion switch
            {
                // appDESK
                "viewINFO" => ViewInfo(p),
                "review" => Acceso(p)?.CambiarPassword == true ? "true" : "false",
                "GetBalanceOK" => Acceso(p) is { } v ? $"<balance>{N(v.Saldo)}</balance>" : ErrorAcceso,
                "changePASSWORD" => CambiaPassword(p) == null ? "true" : "false",
                "changePASSWORD_A" => CambiaPassword(p) is { } error ? $"<error>{error}</error>" : "OK",
                "changeNP" => CambiaPin(p),
                "getBALANCES" => Balances(p),
                "shCELFREC" => Frecuentes(p),
                "rgCELFREC" => IngresaFrecuente(p),
                "getFRC" => Rfcs(p),
                "getCF" => Catalogo(p, datos.UsosCfdi),
                "getFP" => Catalogo(p, datos.FormasPago),
                "setFRC" => IngresaRfc(p),
                "shPAYN" => ReporteDepositos(p),
                "regPAY3" => IngresaDeposito(p),
                "shTXN_D" => ReporteTransacciones(p),
                // NetPay
                "GetCarriersA" => Acceso(p, "username") != null ? JsonSerializer.Serialize(datos.Productos, Escritura) : "[]",
                "GetBankA" => Acceso(p, "username") != null ? JsonSerializer.Serialize(datos.TiposDeposito, Escritura) : "[]",
                "TransactionA" => JsonSerializer.Serialize(Recarga(p), Escritura),
                _ => throw new PeticionInvalida($"Operación desconocida: {operacion}"),
            };
        }
    }

    Vendedor Acceso(Peticion p, string campoUsuario = "user")
    {
        string usuario = p.Texto(campoUsuario), password = p.Texto("password");
        return datos.Usuarios.FirstOrDefault(v => v.Usuario == usuario && v.Password == password && usuario.Length > 0);
    }

    string ViewInfo(Peticion p)
        => Acceso(p) is { } v ? $"<usuario>{v.Usuario}</usuario><nombre>{v.Nombre}</nombre>" : ErrorAcceso;

    /// <summary>changePASSWORD(_A): null when done, else why not.</summary>
    string CambiaPassword(Peticion p)
    {
        var v = Acceso(p);
        if (v == null) return "Usuario o contraseña incorrectos";
        string nueva = p.Texto("newpassword");
        if (nueva.Length < 4) return "La contraseña nueva debe tener al menos 4 caracteres";
        v.Password = nueva;
        v.CambiarPassword = false;
        return null;
    }

    string CambiaPin(Peticion p)
    {
        var v = Acceso(p);
        string nuevo = p.Texto("nnp");
        if (v == null || p.Texto("nnpO") != v.Pin || !Regex.IsMatch(nuevo, "^[0-9]{4}$")) return "false";
        v.Pin = nuevo;
        return "true";
    }

    string Balances(Peticion p)
    {
        var v = Acceso(p);
        if (v == null) return ErrorAcceso;
        var hoy = DateTime.Now.Date;
        decimal recargas = v.Recargas.Where(r => r.Exitosa && r.Fecha.Date == hoy).Sum(r => r.Monto);
        var depositos = v.Depositos.Where(d => d.Fecha.Date == hoy).ToList();
        decimal compras = depositos.Sum(d => d.Monto), comision = depositos.Sum(d => d.Comision);
        decimal inicial = v.Saldo - compras - comision + recargas;
        return $"<fecha>{hoy.ToString("dd/MM/yyyy", Inv)}</fecha><0balanceinicial>{N(inicial)}</0balanceinicial>"
            + $"<compras>{N(compras)}</compras><comisioncompras>{N(comision)}</comisioncompras>"
            + $"<recargas>{N(recargas)}</recargas><actbalance>{N(v.Saldo)}</actbalance>";
    }

    string Frecuentes(Peticion p)
        => Acceso(p) is { } v ? string.Concat(v.Frecuentes.Select(c => $"<valor><cellular>{c}</cellular></valor>")) : ErrorAcceso;

    string IngresaFrecuente(Peticion p)
    {
        var v = Acceso(p);
        if (v == null) return ErrorAcceso;
        string celular = p.Texto("cellular").Trim();
        if (!Regex.IsMatch(celular, "^[0-9]{10}$")) return "<error>El número debe tener 10 dígitos</error>";
        if (v.Frecuentes.Contains(celular)) return "<error>El número ya está registrado</error>";
        v.Frecuentes.Add(celular);
        return "OK";
    }

    string Rfcs(Peticion p)
        => Acceso(p) is { } v
            ? string.Concat(v.Rfcs.Select((rfc, i) => $"<valor><id>{i + 1}</id><rfc>{rfc}</rfc></valor>"))
            : ErrorAcceso;

    string Catalogo(Peticion p, List<Concepto> filas)
        => Acceso(p) != null
            ? string.Concat(filas.Select(f => $"<valor><id>{f.Id}</id><code>{f.Code}</code><descripcion>{f.Descripcion}</descripcion></valor>"))
            : ErrorAcceso;

    string IngresaRfc(Peticion p)
    {
        var v = Acceso(p);
        if (v == null) return ErrorAcceso;
        string rfc = p.Texto("data").Trim().ToUpperInvariant();
        if (!Regex.IsMatch(rfc, "^[A-Z0-9]{12,13}$")) return "<error>El RFC debe tener 12 o 13 letras y números</error>";
        v.Rfcs.Add(rfc);
        return "OK";
    }

    string ReporteDepositos(Peticion p)
    {
        var v = Acceso(p);
        if (v == null) return ErrorAcceso;
        var dia = p.Dia("date");
        return string.Concat(v.Depositos.Where(d => d.Fecha.Date == dia).Select(d =>
            $"<valor><id>{d.Id}</id><monto>{N(d.Monto)}</monto><banco>{d.Banco}</banco><cuenta>{d.Cuenta}</cuenta>"
            + $"<referencia>{d.Referencia}</referencia><info>{d.Info}</info><estatus>{d.Estatus}</estatus></valor>"));
    }

    string IngresaDeposito(Peticion p)
    {
        var v = Acceso(p);
        if (v == null) return ErrorAcceso;
        int banco = p.Entero("bank"), monto = p.Entero("monto");
        string referencia = p.Texto("reference").Trim();
        var tipo = datos.TiposDeposito.FirstOrDefault(t => t.IDBancos == banco.ToString(Inv));
        if (tipo == null) return "<error>El banco no es válido</error>";
        if (monto <= 0) return "<error>El monto debe ser mayor a 0</error>";
        if (referencia.Length == 0) return "<error>La referencia es obligatoria</error>";
        var deposito = new Deposito
        {
            Id = siguienteDeposito++,
            Fecha = DateTime.Now,
            Monto = monto,
            Comision = Math.Round(monto * datos.Comision, 2, MidpointRounding.AwayFromZero),
            Banco = tipo.Banco,
            Cuenta = tipo.TipoBanco,
            Referencia = referencia,
            Info = p.Texto("filename"),
            Estatus = "Aplicado",
        };
        v.Depositos.Add(deposito);
        v.Saldo += deposito.Monto + deposito.Comision;
        return "OK";
    }

    string ReporteTransacciones(Peticion p)
    {
        var v = Acceso(p);
        if (v == null) return ErrorAcceso;
        DateTime desde = p.Dia("dateINI2"), hasta = p.Dia("dateFIN2");
        string celular = p.Texto("cond").Trim();
        return string.Concat(v.Recargas
            .Where(r => r.Fecha.Date >= desde && r.Fecha.Date <= hasta && (celular.Length == 0 || r.Celular == celular))
            .Select(r => $"<valor><carrier>{r.Carrier}</carrier><celular>{r.Celular}</celular><monto>{N(r.Monto)}</monto>"
                + $"<resultado>{r.Resultado}</resultado><folio>{r.Folio}</folio>"
                + $"<fecha>{r.Fecha.ToString("yyyy-MM-dd HH:mm:ss", Inv)}</fecha></valor>"));
    }

    EntRecarga Recarga(Peticion p)
    {
        var v = Acceso(p, "username");
        string celular = p.Texto("op_account").Trim();
        int np = p.Entero("np");
        var producto = datos.Productos.FirstOrDefault(x => x.sku == p.Texto("skuCode"));
        decimal precio = producto == null ? 0 : decimal.Parse(producto.montoSku, Inv);
        var r = new EntRecarga { op_account = celular, op_authorization = "", transaction_id = siguienteTransaccion++ };
        (r.rcode, r.rcode_description) =
            v == null ? (9, "Usuario o contraseña incorrectos")
            : producto == null ? (2, "El producto (sku) no existe")
            : !Regex.IsMatch(celular, "^[0-9]{10}$") ? (3, "Número no válido: debe tener 10 dígitos")
            : !int.TryParse(v.Pin, NumberStyles.None, Inv, out int pin) || pin != np ? (5, "Codigo no valido")
            : v.Saldo < precio ? (4, "Saldo insuficiente")
            : (0, "Transacción exitosa");
        if (v == null) return r;
        if (r.rcode == 0)
        {
            v.Saldo -= precio;
            r.op_authorization = Random.Shared.Next(100000, 1000000).ToString(Inv);
        }
        v.Recargas.Add(new Transaccion
        {
            Fecha = DateTime.Now,
            Carrier = producto?.Carrier ?? "",
            Celular = celular,
            Monto = precio,
            Exitosa = r.rcode == 0,
            Resultado = r.rcode == 0 ? "Exitosa" : r.rcode_description,
            Folio = r.rcode == 0 ? r.op_authorization : r.transaction_id.ToString(),
        });
        return r;
    }

    static string N(decimal n) => n.ToString("0.00", Inv);

    // ---- datos.json and what is recorded ----

    sealed class Datos
    {
        public decimal Comision { get; set; }
        public List<Vendedor> Usuarios { get; set; } = new();
        public List<EntCarriersProductos> Productos { get; set; } = new();
        public List<EntDeposito> TiposDeposito { get; set; } = new();
        public List<Concepto> UsosCfdi { get; set; } = new();
        public List<Concepto> FormasPago { get; set; } = new();
    }

    sealed class Vendedor
    {
        public string Usuario { get; set; }
        public string Password { get; set; }
        public string Nombre { get; set; }
        public string Pin { get; set; }
        public decimal Saldo { get; set; }
        public bool CambiarPassword { get; set; }
        public List<string> Frecuentes { get; set; } = new();
        public List<string> Rfcs { get; set; } = new();
        [JsonIgnore] public List<Transaccion> Recargas { get; } = new();
        [JsonIgnore] public List<Deposito> Depositos { get; } = new();
    }

    sealed class Concepto
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Descripcion { get; set; }
    }

    sealed class Transaccion
    {
        public DateTime Fecha;
        public string Carrier, Celular, Resultado, Folio;
        public decimal Monto;
        public bool Exitosa;
    }

    sealed class Deposito
    {
        public int Id;
        public DateTime Fecha;
        public decimal Monto, Comision;
        public string Banco, Cuenta, Referencia, Info, Estatus;
    }
}
