#!/bin/sh
# Stand-in for the printer's FTP server (FormLog lists, downloads and deletes the log files in
# /SDMemory/LOG on it). Serves FOLDER, which holds SDMemory/LOG, on 127.0.0.1 (or HOST, another
# loopback address) with the user and the (placeholder) password that FormLog.cs logs in with,
# writable so DELE works.
# Debian package python3-pyftpdlib. FormLog connects to "ftp://" + IP, i.e. port 21 (root needed).
# Usage: printer-ftp.sh FOLDER [PORT [HOST]]
exec /usr/bin/python3 -m pyftpdlib -i "${3:-127.0.0.1}" -p "${2:-21}" -w -d "$1" -u por -P '<ftp-password>'
