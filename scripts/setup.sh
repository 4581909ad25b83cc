#!/usr/bin/env bash
# Installs, once, the Debian packages the suite needs to build, run and test (idempotent).
set -euo pipefail
pkgs="mono-devel mono-csharp-shell libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth mariadb-server gcc"
missing=""
for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
