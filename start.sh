#!/usr/bin/env bash
# Starts one program of the suite under Mono: ./start.sh Gestor|CentralGestor|GallaNor [arguments]
# with what it needs: the suite's MariaDB, the native stand-ins, and Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
case "${1:-}" in
  Gestor) exe=003_Gestor/bin/Release/Gestor.exe  # the database type the installer writes to HKCU\Software\Gestor (Mono keeps it in ~/.mono)
    r=~/.mono/registry/CurrentUser/software/gestor; [ -f $r/values.xml ] || { mkdir -p $r; echo '<values><value name="TipoBancoUsado" type="string">MySQL</value></values>' > $r/values.xml; }
    # the connection list the selection dialog reads (conexoes.ini in the working folder): this machine's MariaDB
    [ -f conexoes.ini ] || printf '[conexao1]\ndescricao=Gestor local\nservidor=127.0.0.1\nbanco_dados=gestor\nporta=3306\nordem=1\npadrao=True\n' > conexoes.ini ;;
  CentralGestor) exe=001_CentralGestor/bin/Release/CentralGestor.exe
    python3 stubs/CentralServer/server.py & export MOBILE_URL=http://127.0.0.1:18091/Mobile.svc LIBERACAO_URL=http://127.0.0.1:18091/Liberacao.svc S3_URL=http://127.0.0.1:18091 ;;
  GallaNor) exe=008_GallaNor/bin/Release/GallaNor.exe ;;
  *) echo "usage: $0 Gestor|CentralGestor|GallaNor [arguments]" >&2; exit 2 ;;
esac
shift
scripts/setup.sh
[ -f "$exe" ] || dotnet build Suite.slnx -c Release -nologo -v q -clp:ErrorsOnly
scripts/db.sh
python3 stubs/ConsultaServer/server.py & export CONSULTA_URL=http://127.0.0.1:18090
export LC_ALL=C.UTF-8
export LD_LIBRARY_PATH="$PWD/stubs/native/build${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe" "$@"; else exec xvfb-run -a mono "$exe" "$@"; fi
