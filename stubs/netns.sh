#!/usr/bin/env bash
# Stands in for the phone's Wi-Fi network: a network namespace "mbx" whose interface wlan0 (10.77.0.1/24) the app finds like on Android.
#
# Usage (as root): stubs/netns.sh CMD [ARGS...]
# Creates, once and idempotently, the namespace mbx with lo up and a veth pair wlan0/mixer0, both
# ends inside it (mixer0 up, no address), then runs CMD inside it. MBX_NETNS=NAME uses another
# namespace of the same make, for a run kept apart from others (the mixer's ports are per namespace). A broadcast to 10.77.0.255 is
# looped back to the sockets of the namespace; the copy sent out of wlan0 lands on mixer0, which
# has no address and drops it, so nothing ever leaves the namespace.
set -euo pipefail

NS="${MBX_NETNS:-mbx}"

if [ "$#" -eq 0 ]; then
    echo "usage: $0 CMD [ARGS...]" >&2
    exit 2
fi

# Two starts at the same moment (the app and the mixer) must not both build the namespace.
exec 9>"/run/netns-$NS.lock"
flock 9

if [ ! -e "/run/netns/$NS" ]; then
    ip netns add "$NS"
fi
ip -n "$NS" link set lo up
if ! ip -n "$NS" link show wlan0 >/dev/null 2>&1; then
    # Both ends are created inside the namespace, so the host's own interfaces are never touched.
    ip -n "$NS" link del mixer0 >/dev/null 2>&1 || true
    ip -n "$NS" link add wlan0 type veth peer name mixer0
fi
ip -n "$NS" addr replace 10.77.0.1/24 broadcast 10.77.0.255 dev wlan0
ip -n "$NS" link set mixer0 up
ip -n "$NS" link set wlan0 up

flock -u 9
exec 9>&-

exec ip netns exec "$NS" "$@"
