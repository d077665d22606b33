/*
 * Holds the data shapes of the TAEE namespace. EntConfiguracion, EntCredenciales and
 * EntSaldoPrincipal expose only static properties, so each value is a single slot that every
 * caller in the process reads and writes. The other classes are plain per-instance records:
 * deposit and bank listings, a login pair, a recharge result, deposit and transaction report rows,
 * and tax-related catalog entries. None of the classes has methods or validation, so each property
 * accepts any value, including null.
 */
namespace WELNENIX.DRATAFEN.Entities.TAEE
{
    /// <summary>
    /// Every property is static and has an initializer, so the values are set once when the type is
    /// first used and are shared by all readers. Assigning any of them changes the value for every
    /// later caller in the process.
    /// </summary>
    public class EntConfiguracion
    {
        public static string colorGeneral { get; set; } = "#FFA500";
        public static string colorLetras_Naranja { get; set; } = "#FE7A15";
        public static string colorLetras_Blanco { get; set; } = "#FFFFFF";
        public static string smtpClienteCorreo {  get; set; } = "smtp.office365.com";
        public static int puertoCorreo { get; set; } = 587;
        public static string remitenteCorreo { get; set; } = "comprobante@mail.example";
        public static string usuarioCorreo { get; set; } = "comprobante@mail.example";
        public static string contrasenaCorreo { get; set; } = "<SMTP_PASSWORD>";
        public static bool sslCorreo { get; set; }= true;
        public static string llaveCifrado { get; set; } = "";


    }
      /// <summary>
      /// All nine members are strings, including the two ordering fields, so sorting on them
      /// compares text: "10" comes before "2".
      /// </summary>
      public class EntDeposito
    {
public    string    id_Bancos          {get;set;}
public    string    Banco              {get;set;}
public    string    TipoBanco          {get;set;}
public    string    Placeholder        {get;set;}
public    string    Imagen             {get;set;}
public    string    IDBancos           {get;set;}
public    string    URL                {get;set;}
public    string    OrdenTipoDeposito  {get;set;}
public    string    OrdenBanco         { get; set; }
    }

/// <summary>
/// Has the same members as EntDeposito, but the ordering fields are nullable ints, so they sort
/// numerically (2 before 10) and can be null when no order is present.
/// </summary>
public class EntDepositoInt
    {
        public string id_Bancos { get; set; }
        public string Banco { get; set; }
        public string TipoBanco { get; set; }
        public string Placeholder { get; set; }
        public string Imagen { get; set; }
        public string IDBancos { get; set; }
        public string URL { get; set; }
        public int? OrdenTipoDeposito { get; set; }
        public int? OrdenBanco { get; set; }
    }

    /// <summary>
    /// A four-member subset of the deposit fields, keeping only the bank identifiers, the name and
    /// a numeric order.
    /// </summary>
    public class Bancos
    {
        public string id_Bancos { get; set; }
        public string  Banco { get; set; }
        public string IDBancos { get; set; }
        public int? OrdenBanco { get; set; }
    }
     
    public class EntLogin
    {
        public string usuario { get; set; }
        public string contrasena { get; set; }
    }

    /// <summary>
    /// Static and without initializers, so user and pass are null until something assigns them, and
    /// there is one pair for the whole process.
    /// </summary>
    public class EntCredenciales
    {
        public static string user { get; set; }
        public static string pass { get; set; }
    }
    public class EntNumerosFrecuentes
    {
        public int? iId { get; set; }
        public string sCelular { get; set; }
    }
    /// <summary>
    /// rcode and transaction_id are nullable, so a missing value stays null instead of becoming 0.
    /// transaction_id is a long, so it holds identifiers larger than int.MaxValue.
    /// </summary>
    public class EntRecarga
    {
        public string op_account { get; set; }
        public string op_authorization { get; set; }
        public int? rcode { get; set; }
        public string rcode_description { get; set; }
        public long? transaction_id { get; set; }
    }

    /// <summary>
    /// Every field is a string, including monto, so amounts are stored as text and need parsing
    /// before any arithmetic.
    /// </summary>
    public class EntReporteDeposito
    {
        public string id                  {get;set;}
        public string monto               {get;set;}
        public string banco               {get;set;}
        public string cuenta              {get;set;}
        public string referencia          {get;set;}
        public string info                {get;set;}
        public string estatus             {get;set;}
    }

    public class EntReporteTransacciones
    {
        public string carrier       {get;set;}
        public string celular       {get;set;}
        public string monto         { get; set; }
        public string resultado     { get; set; }
        public string folio         { get; set; }
        public string fecha         { get; set; }
    }

    public class EntRFC
    {
        public int?   iId            {get;set ;}
        public string sRFC           {get;set ;}
    }
    /// <summary>
    /// EntCFDI and EntFORMAPAGO have the same four members: a nullable id, a code, a description
    /// and a label.
    /// </summary>
    public class EntCFDI
    {
        public int? iId { get; set; }
        public string sCode       {get;set ;}
        public string sDescripcion        {get;set ;}
        public string sEtiqueta        { get; set; }
    }

    public class EntFORMAPAGO
    {
        public int? iId { get; set; }
        public string sCode { get; set; }
        public string sDescripcion { get; set; }
        public string sEtiqueta { get; set; }
    }
    /// <summary>
    /// A single static balance string shared across the process; it is null until assigned.
    /// </summary>
    public class EntSaldoPrincipal
    {
        public static string SaldoPrincipal { get; set; }
    }
     
}
