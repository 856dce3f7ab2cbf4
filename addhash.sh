#!/bin/sh
# Runs a program of AddHash's build under Mono as README.md says: with no arguments AddHash itself.
# It sets the Latin-1 locale (Encoding.Default as on Windows), MONO_IOMAP, and the Windows shell's
# stand-in for opening addresses (stubs/shellexec.c, stubs/open-url), and uses Xvfb where no DISPLAY is set.
root=$(cd "$(dirname "$0")" && pwd)
unset LC_ALL
export LANG=en_US.ISO-8859-1 MONO_IOMAP=all
export LD_PRELOAD="$root/bin/libshellexecstub.so" ADDHASH_OPEN_WITH="$root/stubs/open-url"
[ $# -gt 0 ] || set -- "$root/bin/AddHash.exe"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a mono "$@"
fi
exec mono "$@"
