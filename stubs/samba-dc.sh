#!/bin/sh
# Stands in for the Active Directory domain controller the program talks to: a Samba AD DC
# (Debian's samba package) provisioned into a folder and bound to loopback only
# (LDAP 389, LDAPS 636, global catalog 3268). After start it loads each stubs/*.ldif not yet
# loaded (remembered by checksum; name order; ldapmodify -a -c as Administrator; then
# schemaUpdateNow) and makes the DC's dnsHostName resolve (an /etc/hosts line, as there is no DNS).
#   samba-dc.sh start|stop|status
# Settings (environment): ADOPLUS_DC_DIR (default /tmp/adoplus-dc),
#   ADOPLUS_ADMINPASS (default Passw0rd!2026; only used when provisioning).
set -u
DIR="${ADOPLUS_DC_DIR:-/tmp/adoplus-dc}"
PASS="${ADOPLUS_ADMINPASS:-Passw0rd!2026}"
REALM=EXAMPLE.TEST
DOMAIN=EXAMPLE
BASE="DC=example,DC=test"
HERE="$(cd "$(dirname "$0")" && pwd)"
CONF="$DIR/etc/smb.conf"
PIDF="$DIR/samba.pid"

running() { [ -f "$PIDF" ] && kill -0 "$(cat "$PIDF")" 2>/dev/null; }
answers() { ldapsearch -x -H ldap://127.0.0.1 -b "" -s base -LLL dnsHostName >/dev/null 2>&1; }
admin() { "$@" -x -H ldap://127.0.0.1 -D "CN=Administrator,CN=Users,$BASE" -w "$(cat "$DIR/adminpass")"; }

provision() {
    echo "provisioning $REALM into $DIR ..."
    mkdir -p "$DIR"
    rm -f "$CONF"   # left by an earlier failed attempt, samba-tool would reuse it
    samba-tool domain provision --realm=$REALM --domain=$DOMAIN --server-role=dc \
        --dns-backend=NONE --adminpass="$PASS" --targetdir="$DIR" \
        --option="interfaces = lo" --option="bind interfaces only = yes" \
        </dev/null >"$DIR/provision.log" 2>&1 || { echo "provision failed, see $DIR/provision.log"; exit 1; }
    printf '%s' "$PASS" >"$DIR/adminpass"; chmod 600 "$DIR/adminpass"
}

configure() {
    # drop our keys (any earlier value), then put them right after [global]
    sed -i -E '/^\s*(server services|ldap server require strong auth|dsdb:schema update allowed|interfaces|bind interfaces only|log file)\s*=/d' "$CONF"
    awk -v d="$DIR" '{ print } /^[ \t]*\[global\][ \t]*$/ { print "\tserver services = ldap\n\tldap server require strong auth = no\n\tdsdb:schema update allowed = true\n\tinterfaces = lo\n\tbind interfaces only = yes\n\tlog file = " d "/log.%m" }' "$CONF" >"$CONF.new" && mv "$CONF.new" "$CONF"
}

load_ldif() {
    # each stubs/*.ldif once (remembered by checksum), in name order
    touch "$DIR/ldif.loaded"
    for f in "$HERE"/*.ldif; do
        [ -f "$f" ] || continue
        sum="$(sha256sum "$f" | cut -d' ' -f1)"
        grep -q "^$sum " "$DIR/ldif.loaded" && continue
        echo "loading $(basename "$f") ..."
        admin ldapmodify -a -c -f "$f" >"$DIR/ldif-$(basename "$f").log" 2>&1 \
            || echo "  some entries failed, see $DIR/ldif-$(basename "$f").log"
        printf 'dn:\nchangetype: modify\nadd: schemaUpdateNow\nschemaUpdateNow: 1\n-\n' | admin ldapmodify >/dev/null 2>&1
        echo "$sum $(basename "$f")" >>"$DIR/ldif.loaded"
    done
}

start() {
    if running && answers; then echo "already running (pid $(cat "$PIDF"))"; facts; return 0; fi
    [ -f "$DIR/private/sam.ldb" ] || provision
    [ -f "$DIR/adminpass" ] || printf '%s' "$PASS" >"$DIR/adminpass"
    configure
    setsid samba -s "$CONF" -i </dev/null >"$DIR/samba.log" 2>&1 &
    echo $! >"$PIDF"
    i=0
    until answers; do
        i=$((i + 1))
        if [ $i -gt 120 ] || ! running; then echo "samba did not answer on 127.0.0.1:389, see $DIR/samba.log"; exit 1; fi
        sleep 0.5
    done
    load_ldif
    # the DC's own name (rootDSE dnsHostName) must resolve, as its DNS would make it (no DNS here)
    fqdn="$(ldapsearch -x -H ldap://127.0.0.1 -b "" -s base -LLL dnsHostName | sed -n 's/^dnsHostName: //p')"
    if [ -n "$fqdn" ] && ! getent hosts "$fqdn" >/dev/null; then
        echo "127.0.0.1 $fqdn" >>/etc/hosts && echo "added $fqdn to /etc/hosts"
    fi
    facts
}

facts() {
    echo "Samba AD DC: ldap://127.0.0.1:389 (GC 3268), realm $REALM, NetBIOS $DOMAIN, base $BASE"
    echo "Administrator: $DOMAIN\\Administrator / Administrator@example.test, password: $(cat "$DIR/adminpass")"
    echo "folder $DIR, pid $(cat "$PIDF"); program setting ADOPLUS_DC=127.0.0.1"
}

stop() {
    if running; then
        pid="$(cat "$PIDF")"
        kill -TERM -- "-$pid" 2>/dev/null || kill -TERM "$pid"
        i=0; while kill -0 "$pid" 2>/dev/null && [ $i -lt 20 ]; do sleep 0.5; i=$((i + 1)); done
        kill -0 "$pid" 2>/dev/null && kill -KILL -- "-$pid" 2>/dev/null
        echo "stopped (pid $pid)"
    else
        echo "not running"
    fi
    rm -f "$PIDF"
}

case "${1:-}" in
    start) start ;;
    stop) stop ;;
    status) if running && answers; then echo "running"; facts; else echo "not running"; exit 3; fi ;;
    *) echo "usage: $0 start|stop|status"; exit 2 ;;
esac
