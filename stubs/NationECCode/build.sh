#!/bin/sh
# Builds the stand-in library beside the client's programs (first argument, default: here).
cd "$(dirname "$0")" && cc -shared -fPIC -O2 -o "${1:-.}/libNationECCode.so" NationECCode.c
