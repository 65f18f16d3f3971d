#!/bin/bash
# Stands in for the Windows ODBC drivers for Access and Excel files, which Linux lacks: installs
# unixODBC and the SQLite 3 ODBC driver (Debian: unixodbc, libsqliteodbc), registers the driver
# under the two names the program asks for (odbcinst.ini beside this script), and writes the
# Windows registry key the program reads to see that they are installed
# (HKLM\SOFTWARE\ODBC\ODBCINST.INI\ODBC Drivers) into Mono's registry store.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
if ! dpkg -s unixodbc libsqliteodbc >/dev/null 2>&1; then
    apt-get install -y --no-install-recommends unixodbc libsqliteodbc
fi
if ! odbcinst -q -d -n "Microsoft Access Driver (*.mdb, *.accdb)" >/dev/null 2>&1; then
    odbcinst -i -d -f "$here/odbcinst.ini"
fi
key="/etc/mono/registry/LocalMachine/software/odbc/odbcinst.ini/odbc drivers"
mkdir -p "$key"
cat > "$key/values.xml" <<'XML'
<values>
<value name="Microsoft Access Driver (*.mdb, *.accdb)"
type="string">Installed</value>
<value name="Microsoft Excel Driver (*.xls, *.xlsx, *.xlsm, *.xlsb)"
type="string">Installed</value>
</values>
XML
