# Host set-up shared by test.sh and start.sh (sourced, not run): gives Mono's registry what
# every Windows has and the program reads (keys and the user's sound scheme), and starts Xvfb
# and the stand-in feed server when they are not running. stop_started stops only what was
# started here.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
STARTED=""
export MONO_IOMAP=all
export FEED_PORT=${FEED_PORT:-8088}
export NORRABEX_BROWSER_LOG=${NORRABEX_BROWSER_LOG:-/tmp/norrabex-browser.log}

registry_key() { # $1: key folder under /etc/mono/registry (CurrentUser's: the user's), $2: default value (optional)
	local dir="/etc/mono/registry/$1"
	[ "${1%%/*}" != CurrentUser ] || dir=~/.mono/registry/"$1"
	mkdir -p "$dir"
	[ -z "${2:-}" ] || printf '<values>\n<value name=""\ntype="string">%s</value>\n</values>\n' "$2" \
		> "$dir/values.xml"
}

setup_host() {
	chmod +x "$ROOT/stubs/browser.sh"
	registry_key ClassesRoot/http/shell/open/command "$ROOT/stubs/browser.sh &quot;%1&quot;"
	registry_key LocalMachine/software/microsoft/windows/currentversion/run
	registry_key "LocalMachine/software/microsoft/windows/currentversion/app paths"
	for event in systemasterisk systemexclamation systemnotification; do # the user's sound scheme
		registry_key "CurrentUser/appevents/schemes/apps/.default/$event/.current" "$ROOT/src/bulle.wav"
	done
	if [ -z "${DISPLAY:-}" ]; then
		export DISPLAY=:99
		if ! { [ -e /tmp/.X99-lock ] && kill -0 $(tr -d ' ' < /tmp/.X99-lock) 2>/dev/null; }; then
			rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
			Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
			STARTED="$STARTED $!"
			sleep 2
		fi
	fi
	if ! (exec 3<>/dev/tcp/127.0.0.1/$FEED_PORT) 2>/dev/null; then
		python3 "$ROOT/stubs/feedserver.py" --port "$FEED_PORT" --user reader --password opensesame 2>/dev/null &
		STARTED="$STARTED $!"
		for i in 1 2 3 4 5 6 7 8 9 10; do
			(exec 3<>/dev/tcp/127.0.0.1/$FEED_PORT) 2>/dev/null && break
			sleep 0.5
		done
	fi
}

stop_started() {
	[ -z "$STARTED" ] || kill $STARTED 2>/dev/null
}
