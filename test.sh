#!/usr/bin/env bash
# Installs what the tests need, starts the azurite storage emulator (in memory, on 127.0.0.1),
# builds and runs all tests, and stops the emulator again.
set -euo pipefail
cd "$(dirname "$0")"

npm ci --no-audit --no-fund --loglevel=error
node_modules/.bin/azurite --inMemoryPersistence --skipApiVersionCheck --silent \
    --blobHost 127.0.0.1 --queueHost 127.0.0.1 --tableHost 127.0.0.1 &
emulator=$!
trap 'kill $emulator 2>/dev/null || true' EXIT

for port in 10000 10001 10002; do
    for _ in $(seq 1 60); do
        (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break
        sleep 1
    done
done

dotnet test tests/AzureToolkit.Tests
