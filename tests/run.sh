#!/usr/bin/env bash
# Runs the TestApp on its sample and compares its output with expected.txt.
cd "$(dirname "$0")/../src" || exit 1
if out=$(DOTNET_NOLOGO=1 dotnet run </dev/null) && diff <(printf '%s\n' "$out") ../tests/expected.txt; then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"
    exit 1
fi
