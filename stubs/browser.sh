#!/bin/sh
# Stand-in browser: records each address it is asked to open instead of opening it.
printf '%s\n' "$1" >> "${NORRABEX_BROWSER_LOG:-/tmp/norrabex-browser.log}"
