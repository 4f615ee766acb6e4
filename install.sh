#!/bin/bash
# Installs the Debian packages that the build, the tests and the start need; does nothing where all is installed.
set -e
PKGS="mono-complete gcc mariadb-server mono-fastcgi-server4 nginx-light libmono-system-web-mvc3.0-cil"
missing=""
for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"; done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
