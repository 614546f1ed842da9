-- The DataMatch database: config, user records, registrations and device sightings.
-- Loaded by scripts/start-mariadb.sh; safe to load again.
CREATE DATABASE IF NOT EXISTS datamatch;
USE datamatch;

-- One row per program version. Intervals are in seconds.
CREATE TABLE IF NOT EXISTS config (
	version VARCHAR(32) NOT NULL PRIMARY KEY,
	update_interval INT NOT NULL,
	obsolete_interval INT NOT NULL,
	registration_url VARCHAR(255) NOT NULL,
	chat_server VARCHAR(255) NOT NULL,
	upgrade_avail TINYINT NOT NULL,
	upgrade_url VARCHAR(255) NOT NULL,
	help_url VARCHAR(255) NOT NULL
);

-- A user record, found by either id. An empty id means that service isn't given.
CREATE TABLE IF NOT EXISTS users (
	facebook_id VARCHAR(64) NOT NULL,
	flickr_id VARCHAR(64) NOT NULL,
	alias VARCHAR(255) NOT NULL,
	chat_id VARCHAR(255) NOT NULL,
	seen INT NOT NULL,
	KEY (facebook_id),
	KEY (flickr_id)
);

-- Registrations. No row means unregistered.
CREATE TABLE IF NOT EXISTS registrations (
	user_id VARCHAR(64) NOT NULL,
	product VARCHAR(64) NOT NULL,
	platform VARCHAR(64) NOT NULL,
	version VARCHAR(32) NOT NULL,
	registered TINYINT NOT NULL,
	remind TINYINT NOT NULL,
	PRIMARY KEY (user_id, product, platform, version)
);

-- Who saw which device (WiFi hotspot or Bluetooth device) last, and when.
CREATE TABLE IF NOT EXISTS sightings (
	mac VARCHAR(32) NOT NULL,
	type INT NOT NULL,
	facebook_id VARCHAR(64) NOT NULL,
	flickr_id VARCHAR(64) NOT NULL,
	seen_at DATETIME NOT NULL,
	PRIMARY KEY (mac, type, facebook_id, flickr_id)
);

INSERT IGNORE INTO config VALUES ('v2.1.0.0', 10, 60,
	'http://localhost:8089/register.html', 'localhost', 0, '',
	'http://localhost:8089/help.html');
