#!/usr/bin/env bash
# Starts / stops in the background the stand-in servers for the manual start (stubs/Telefono):
#   TaeServidor (appDESK and NetPay SOAP, see CONTRATO.md)  http://127.0.0.1:5080
#   FTP  (Debian python3-pyftpdlib, anonymous, writable)    ftp://127.0.0.1:2121
#   SMTP (Debian python3-aiosmtpd, mail saved to a Maildir) 127.0.0.1:2525
# Usage: stubs/servidores.sh start|stop      (pids are kept in /tmp/tae-servidores/pids)
set -euo pipefail

RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
ESTADO=/tmp/tae-servidores
PIDS="$ESTADO/pids"

# Waits until something listens on 127.0.0.1:$1 (up to 15 s).
esperar_puerto() {
    for _ in $(seq 150); do
        (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
        sleep 0.1
    done
    echo "Nada escucha en el puerto $1 (ver $ESTADO/*.log)" >&2
    return 1
}

detener() {
    [ -f "$PIDS" ] || { echo "No hay servidores iniciados por este script."; return 0; }
    while read -r pid nombre patron; do
        # only if that pid is still the process we started (pids may be reused)
        if tr '\0' ' ' < "/proc/$pid/cmdline" 2>/dev/null | grep -q -- "$patron" && kill "$pid" 2>/dev/null; then
            for _ in $(seq 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
            kill -0 "$pid" 2>/dev/null && kill -9 "$pid" 2>/dev/null || true
            echo "Detenido $nombre (pid $pid)"
        fi
    done < "$PIDS"
    rm -f "$PIDS"
}

iniciar() {
    if [ -f "$PIDS" ]; then
        echo "Ya están iniciados (ver $PIDS); usa '$0 stop' primero." >&2
        exit 1
    fi
    mkdir -p "$ESTADO"
    echo "Compilando TaeServidor…"
    dotnet build "$RAIZ/stubs/TaeServidor" -nologo -v q -o "$ESTADO/bin" > "$ESTADO/build.log" 2>&1 \
        || { cat "$ESTADO/build.log" >&2; exit 1; }

    local ftp correo
    ftp="$(mktemp -d /tmp/tae-ftp.XXXXXX)"
    correo="$(mktemp -d /tmp/tae-correo.XXXXXX)"
    mkdir -p "$correo/tmp" "$correo/new" "$correo/cur"

    : > "$PIDS"
    nohup dotnet "$ESTADO/bin/TaeServidor.dll" --urls http://127.0.0.1:5080 \
        > "$ESTADO/taeservidor.log" 2>&1 < /dev/null &
    echo "$! TaeServidor TaeServidor.dll" >> "$PIDS"
    nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -d "$ftp" \
        > "$ESTADO/ftp.log" 2>&1 < /dev/null &
    echo "$! FTP pyftpdlib" >> "$PIDS"
    nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 -c aiosmtpd.handlers.Mailbox "$correo" \
        > "$ESTADO/smtp.log" 2>&1 < /dev/null &
    echo "$! SMTP aiosmtpd" >> "$PIDS"

    esperar_puerto 5080 && esperar_puerto 2121 && esperar_puerto 2525 || { detener; exit 1; }
    echo "TaeServidor: http://127.0.0.1:5080 (appDESK /appDesktop/appDesk.asmx, NetPay /Transact/NetPay.asmx)"
    echo "FTP:         ftp://127.0.0.1:2121 (anónimo, escritura) -> carpeta $ftp"
    echo "SMTP:        127.0.0.1:2525 -> Maildir $correo (correos en new/)"
    echo "Registros en $ESTADO/*.log; para detenerlos: $0 stop"
}

case "${1:-}" in
    start) iniciar ;;
    stop) detener ;;
    *) echo "Uso: $0 start|stop" >&2; exit 2 ;;
esac
