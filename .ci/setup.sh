#!/usr/bin/env bash
# Shared set-up for the README's commands: installs Mono, MariaDB, Xvfb and libgdiplus when missing,
# starts MariaDB (127.0.0.1:3306, --lower-case-table-names=1) loaded from db/sybevan_sys.sql, and Xvfb on :99.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
if ! command -v mono >/dev/null || ! command -v mariadbd >/dev/null || ! command -v Xvfb >/dev/null || [ ! -e /usr/lib/libgdiplus.so ]; then
  sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
  $sudo apt-get update -qq
  DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -qq mono-complete mariadb-server xvfb libgdiplus >/dev/null
fi
data=/tmp/renrera-mariadb
if ! mariadb -S "$data/sock" -uroot -e "select 1" >/dev/null 2>&1; then
  if [ ! -d "$data/mysql" ]; then
    mkdir -p "$data"
    mariadb-install-db --user="$(id -un)" --datadir="$data" --auth-root-authentication-method=socket >/dev/null
  fi
  # A MariaDB service that apt-get may have started holds the port; this instance takes its place.
  (service mariadb stop || service mysql stop) >/dev/null 2>&1 || true
  (mariadbd --user="$(id -un)" --datadir="$data" --socket="$data/sock" --bind-address=127.0.0.1 --port=3306 \
    --lower-case-table-names=1 --pid-file="$data/pid" >"$data/log" 2>&1 &)
  for i in $(seq 60); do mariadb -S "$data/sock" -uroot -e "select 1" >/dev/null 2>&1 && break; sleep 1; done
fi
if [ "${RESET_DB:-0}" = 1 ] || ! mariadb -S "$data/sock" -uroot -e "use sybevan_sys" >/dev/null 2>&1; then
  mariadb -S "$data/sock" -uroot < "$root/db/sybevan_sys.sql"
  mariadb -S "$data/sock" -uroot -e "CREATE USER IF NOT EXISTS 'renrera'@'127.0.0.1' IDENTIFIED BY 'renrera';
    GRANT ALL ON sybevan_sys.* TO 'renrera'@'127.0.0.1';"
fi
# A lock file left by an Xvfb that no longer runs would keep a new one from starting.
xpid=$(tr -d ' ' 2>/dev/null </tmp/.X99-lock || true)
if [ -z "$xpid" ] || [ ! -d "/proc/$xpid" ]; then
  rm -f /tmp/.X99-lock /tmp/.X11-unix/X99 || true
  (Xvfb :99 -screen 0 1280x800x24 >/tmp/renrera-xvfb.log 2>&1 &)
  for i in $(seq 30); do [ -e /tmp/.X11-unix/X99 ] && break; sleep 1; done
fi
