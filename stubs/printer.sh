#!/usr/bin/env bash
# Stand-in for the printer: starts CUPS with a cups-pdf queue, PDF, as the default printer. What
# it prints lands as a PDF file in ~/PDF (/root/PDF for root). Safe to run again.
set -euo pipefail
if ! lpstat -r 2>/dev/null | grep -q "is running"; then
  cupsd
  for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
