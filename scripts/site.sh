#!/bin/bash
# Starts or stops the web site: fastcgi-mono-server4 serving the WelviTia site (WelviTia.UI/src) at /
# and the Theatre.UI application (Theatre.UI/src) at /theatre, behind nginx on 127.0.0.1:$WELVITIA_PORT (default 8080).
# The nginx config, pid files, socket and logs go into .run/ of the checkout.
# Usage: bash scripts/site.sh start|stop
set -e
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
RUN="$ROOT/.run"
PORT="${WELVITIA_PORT:-8080}"
SITE="$ROOT/WelviTia.UI/src"
THEATRE="$ROOT/Theatre.UI/src"
SOCK="$RUN/fastcgi.sock"

nginx_cmd() { nginx -p "$RUN" -c "$RUN/nginx.conf" -e "$RUN/nginx-error.log" "$@"; }

# Prints the HTTP status line of GET $1, or nothing when no answer comes.
status_of() {
  ( exec 3<>"/dev/tcp/127.0.0.1/$PORT" || exit 0
    printf 'GET %s HTTP/1.0\r\nHost: 127.0.0.1:%s\r\n\r\n' "$1" "$PORT" >&3
    timeout 120 head -n 1 <&3 ) 2>/dev/null || true
}

start() {
  mkdir -p "$RUN/tmp"
  rm -f "$SOCK"
  USER_LINE=""
  [ "$(id -u)" = 0 ] && USER_LINE="user root;"
  sed -e "s|@USER@|$USER_LINE|" -e "s|@RUN@|$RUN|g" -e "s|@PORT@|$PORT|" -e "s|@SOCK@|$SOCK|" \
      -e "s|@SITE@|$SITE|" -e "s|@THEATRE@|$THEATRE|" > "$RUN/nginx.conf" <<'EOF'
@USER@
worker_processes 1;
pid @RUN@/nginx.pid;
error_log @RUN@/nginx-error.log;
events { worker_connections 256; }
http {
  access_log @RUN@/nginx-access.log;
  client_body_temp_path @RUN@/tmp/body;
  fastcgi_temp_path @RUN@/tmp/fastcgi;
  proxy_temp_path @RUN@/tmp/proxy;
  uwsgi_temp_path @RUN@/tmp/uwsgi;
  scgi_temp_path @RUN@/tmp/scgi;
  client_max_body_size 20m;
  fastcgi_read_timeout 300;
  server {
    listen 127.0.0.1:@PORT@;
    server_name 127.0.0.1;
    root @SITE@;
    location = / {
      index Default.aspx;
    }
    location / {
      fastcgi_pass unix:@SOCK@;
      fastcgi_param SCRIPT_FILENAME $request_filename;
      include @RUN@/fastcgi_params;
    }
    location /theatre {
      alias @THEATRE@;
      fastcgi_pass unix:@SOCK@;
      fastcgi_param SCRIPT_FILENAME $request_filename;
      include @RUN@/fastcgi_params;
    }
  }
}
EOF
  cat > "$RUN/fastcgi_params" <<'EOF'
fastcgi_param PATH_INFO "";
fastcgi_param QUERY_STRING $query_string;
fastcgi_param REQUEST_METHOD $request_method;
fastcgi_param CONTENT_TYPE $content_type;
fastcgi_param CONTENT_LENGTH $content_length;
fastcgi_param SCRIPT_NAME $fastcgi_script_name;
fastcgi_param REQUEST_URI $request_uri;
fastcgi_param DOCUMENT_URI $document_uri;
fastcgi_param DOCUMENT_ROOT $document_root;
fastcgi_param SERVER_PROTOCOL $server_protocol;
fastcgi_param GATEWAY_INTERFACE CGI/1.1;
fastcgi_param SERVER_SOFTWARE nginx;
fastcgi_param REMOTE_ADDR $remote_addr;
fastcgi_param REMOTE_PORT $remote_port;
fastcgi_param SERVER_ADDR $server_addr;
fastcgi_param SERVER_PORT $server_port;
fastcgi_param SERVER_NAME $server_name;
fastcgi_param HTTP_HOST $http_host;
EOF
  MONO_IOMAP=all setsid fastcgi-mono-server4 --socket=unix --filename="$SOCK" \
    --applications="/:$SITE,/theatre:$THEATRE" --logfile="$RUN/fastcgi.log" --loglevels=Standard \
    > "$RUN/fastcgi.out" 2>&1 < /dev/null &
  echo $! > "$RUN/fastcgi.pid"
  nginx_cmd || { stop; exit 1; }
  for i in $(seq 1 120); do
    case "$(status_of /)" in
      HTTP/*" 502 "*|HTTP/*" 504 "*|"") ;;
      HTTP/*) echo "Site started on http://127.0.0.1:$PORT/"; return 0 ;;
    esac
    if ! kill -0 "$(cat "$RUN/fastcgi.pid")" 2>/dev/null; then break; fi
    sleep 1
  done
  echo "The site did not start; see $RUN/fastcgi.out and $RUN/nginx-error.log" >&2
  tail -n 20 "$RUN/fastcgi.out" >&2
  stop
  return 1
}

stop() {
  if [ -f "$RUN/nginx.pid" ]; then nginx_cmd -s stop 2>/dev/null || true; rm -f "$RUN/nginx.pid"; fi
  if [ -f "$RUN/fastcgi.pid" ]; then
    pid="$(cat "$RUN/fastcgi.pid")"
    kill "$pid" 2>/dev/null || true
    for i in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
    kill -9 "$pid" 2>/dev/null || true
    rm -f "$RUN/fastcgi.pid" "$SOCK"
  fi
}

case "$1" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
