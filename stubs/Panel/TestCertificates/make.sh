#!/usr/bin/env bash
# TEST FILES ONLY. Makes the stand-in panel's TLS certificate for its Mode 2 port: a local test CA that may issue
# only for panel.example (name constraint), and the panel's certificate for panel.example issued by it, with its
# private key, in panel.pfx (no password). The CA's own key is thrown away, so nothing else can be issued under it.
# Trust ca.crt on the machine that runs the firmware update (see README, "The stand-in panel").
set -e
cd "$(dirname "$0")"
tmp=$(mktemp -d)
openssl req -x509 -newkey rsa:2048 -nodes -days 7300 -subj "/CN=RPS stand-in panel test CA" -keyout "$tmp/ca.key" -out ca.crt \
  -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
  -addext "nameConstraints=critical,permitted;DNS:panel.example"
openssl req -newkey rsa:2048 -nodes -subj "/CN=panel.example" -keyout "$tmp/panel.key" -out "$tmp/panel.csr"
printf 'basicConstraints=critical,CA:FALSE\nkeyUsage=critical,digitalSignature,keyEncipherment\nextendedKeyUsage=serverAuth\nsubjectAltName=DNS:panel.example\n' > "$tmp/panel.ext"
openssl x509 -req -days 7300 -in "$tmp/panel.csr" -CA ca.crt -CAkey "$tmp/ca.key" -CAcreateserial -CAserial "$tmp/ca.srl" -extfile "$tmp/panel.ext" -out "$tmp/panel.crt"
# Mono reads PKCS#12 with the older SHA1/3DES protection only.
openssl pkcs12 -export -inkey "$tmp/panel.key" -in "$tmp/panel.crt" -passout pass: -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -out panel.pfx
rm -rf "$tmp"
