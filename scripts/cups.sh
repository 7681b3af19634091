#!/usr/bin/env bash
# Starts CUPS without systemd and makes the PDF queue (cups-pdf) the default printer: the stand-in
# for the printer that these machines lack. Printing and print preview under Mono need a queue.
# Jobs land as PDF files in the job owner's $HOME/PDF (Out in /etc/cups/cups-pdf.conf).
# Needs the packages cups-daemon, cups-client and printer-driver-cups-pdf. Safe to run again.
set -euo pipefail
QUEUE=PDF
export LC_ALL=C

running() { lpstat -r 2>/dev/null | grep -qx "scheduler is running"; }

if ! running; then
    mkdir -p /run/cups
    /usr/sbin/cupsd
    for _ in $(seq 1 40); do running && break; sleep 0.25; done
    running || { echo "cupsd did not start" >&2; exit 1; }
fi

if ! lpstat -p "$QUEUE" >/dev/null 2>&1; then
    lpadmin -p "$QUEUE" -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
fi
lpadmin -d "$QUEUE"
echo "CUPS ready, default queue $QUEUE (PDF files in \$HOME/PDF)"
