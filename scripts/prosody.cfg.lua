-- Chat server config for this machine: one host, localhost, reached on 127.0.0.1 only.
-- Accounts are made by in-band registration and log in with plain SASL without TLS.

data_path = "/var/lib/prosody"
pidfile = "/var/lib/prosody/prosody.pid"
log = {
	info = "/var/log/prosody/prosody.log";
	error = "/var/log/prosody/prosody.err";
}

interfaces = { "127.0.0.1" }
c2s_ports = { 5222 }
certificates = "/etc/prosody/certs"

modules_enabled = {
	"roster";
	"saslauth";
	"disco";
	"register";
	"ping";
}
-- No server-to-server links.
modules_disabled = { "s2s" }

authentication = "internal_plain"
allow_registration = true
c2s_require_encryption = false
allow_unencrypted_plain_auth = true

VirtualHost "localhost"
