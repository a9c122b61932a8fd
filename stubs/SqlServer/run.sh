#!/usr/bin/env bash
# Stand-in: runs a command with the SQL Server stand-in up and a Kerberos ticket for Integrated
# Security. It installs Debian's Kerberos packages where they are missing, creates a local realm in
# a scratch folder, starts its KDC on a loopback port, adds the principals, gets the ticket (kinit),
# starts the SQL Server stand-in, runs the command with KRB5_CONFIG and KRB5CCNAME set, and stops
# both afterwards. The OutputFile numbers stay in the scratch folder from one run to the next.
# Usage: stubs/SqlServer/run.sh COMMAND [ARGUMENTS...]
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
scratch=${OUTPUTFILE_SCRATCH:-${TMPDIR:-/tmp}/outputfile-standin}
port=${OUTPUTFILE_KDC_PORT:-60088}

if [ ! -x /usr/sbin/krb5kdc ] || [ ! -x /usr/sbin/kadmin.local ] || ! command -v kinit >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq krb5-kdc krb5-admin-server krb5-user >/dev/null
fi

rm -rf "$scratch/realm"
mkdir -p "$scratch/realm"
for f in krb5.conf kdc.conf; do
    sed -e "s|@SCRATCH@|$scratch|g" -e "s|@PORT@|$port|g" "$here/$f" > "$scratch/realm/$f"
done
touch "$scratch/realm/kadm5.acl"
export KRB5_CONFIG="$scratch/realm/krb5.conf" KRB5_KDC_PROFILE="$scratch/realm/kdc.conf"
export KRB5CCNAME="FILE:$scratch/realm/ccache"

pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
kdb5_util create -s -r OUTPUTFILE.TEST -P "$(head -c 24 /dev/urandom | base64)" >/dev/null
kadmin.local -q "addprinc -clearpolicy -randkey MSSQLSvc/localhost" >/dev/null
kadmin.local -q "addprinc -clearpolicy -randkey outputfile" >/dev/null
kadmin.local -q "ktadd -k $scratch/realm/outputfile.keytab outputfile" >/dev/null
/usr/sbin/krb5kdc -n -P "$scratch/realm/kdc.pid" 2>>"$scratch/realm/kdc.log" &
pids+=($!)

dotnet build "$here/SqlServerStandIn.csproj" -v q -nologo -clp:ErrorsOnly
dotnet "$here/bin/Debug/net10.0/SqlServerStandIn.dll" "$scratch/OutputFile.tsv" &
pids+=($!)

for _ in $(seq 100); do
    if kinit -k -t "$scratch/realm/outputfile.keytab" outputfile 2>/dev/null && (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
        break
    fi
    sleep 0.2
done
"$@"
