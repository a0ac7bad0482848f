/* Stand-in for the native kvrlib (remote devices over the network), not the real library: two simulated remote
   devices with plain in-memory state (discovery, stored devices and credentials, service status, per-channel
   configuration profiles, network and WLAN status), address and key conversions, and the local service state.
   Key derivation uses OpenSSL's libcrypto (MD5, PBKDF2-HMAC-SHA1). */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <openssl/evp.h>

typedef struct { uint32_t type; uint8_t address[20]; } kvrAddress;
typedef struct { uint32_t version, capability, group_cipher, list_cipher_auth; } kvrCipherInfoElement;
typedef struct {
  uint32_t struct_size, ean_hi, ean_lo, ser_no; int32_t fw_major_ver, fw_minor_ver, fw_build_ver;
  char name[256], host_name[256]; int32_t usage, accessibility; char accessibility_pwd[256];
  kvrAddress device_address, client_address, base_station_id; int32_t request_connection, availability;
  uint8_t encryption_key[32], reserved1[256], reserved2[256];
} kvrDeviceInfo;

enum { OK = 0, NOT_INITIALIZED = -1, GENERIC = -2, PARAMETER = -4, PASSWORD = -5, BLANK = -6, NO_DEVICE = -7,
       NO_ANSWER = -8, NOT_IMPLEMENTED = -9, PERMISSION_DENIED = -10, OUT_OF_SPACE = -11, XML_VALIDATION = -14,
       BUFFER_TOO_SMALL = -15 };
enum { ADDR_UNKNOWN = 0, ADDR_IPV4 = 1, ADDR_IPV6 = 2, ADDR_IPV4_PORT = 3, ADDR_MAC = 4 };
enum { FLAG_BROADCAST = 1, FLAG_STORED = 2 };
enum { MODE_R = 0, MODE_RW = 1, MODE_ERASE = 2 };
#define XML_SIZE 8192 /* more than a 4096-byte read buffer holds */
#define MAX_LIST 512
#define MAX_HANDLES 16
#define MAX_PROFILES 4

/* A simulated remote device; it is also the device configured on CAN channel `channel`. */
typedef struct {
  uint32_t ean_hi, ean_lo, ser_no; const char *name; uint8_t ip[4]; const char *password;
  int profiles, active_profile; char xml[MAX_PROFILES][XML_SIZE];
  char client_password[256]; uint8_t key[32];
  int connection_test; int32_t rssi[MAX_LIST]; uint32_t rtt[MAX_LIST]; uint32_t history;
} Device;

static Device devices[2] = {
  { 0x00073301, 0x30006713, 1001, "Stand-in remote A", {127, 0, 0, 10}, "", 2, 0 },
  { 0x00073301, 0x30008823, 1002, "Stand-in remote B", {127, 0, 0, 11}, "secret", 4, 0 },
};

static int initialized, clear_at_exit, service_running = 1;
static kvrDeviceInfo stored[MAX_LIST]; static uint32_t stored_count;

typedef struct { int used; kvrAddress addresses[MAX_LIST]; uint32_t address_count; kvrDeviceInfo results[MAX_LIST + 2];
                 uint32_t result_count, next; } Discovery;
static Discovery discoveries[MAX_HANDLES];

typedef struct { int used, mode, profile, scanned, scan_bss, scan_domain, scan_next; Device *device; } Config;
static Config configs[MAX_HANDLES];

static int copy_out(char *buf, uint32_t size, const char *text) {
  if (!buf) return PARAMETER;
  if (strlen(text) + 1 > size) return BUFFER_TOO_SMALL;
  strcpy(buf, text);
  return OK;
}

void kvrInitializeLibrary(void) { initialized = 1; }

void kvrUnloadLibrary(void) {
  initialized = 0;
  memset(discoveries, 0, sizeof discoveries);
  memset(configs, 0, sizeof configs);
  if (clear_at_exit) stored_count = 0;
}

uint16_t kvrGetVersion(void) { return 0x0801; }

int kvrGetErrorText(int error, char *buf, uint32_t buf_size) {
  static const char *texts[] = { "OK", "Library not initialized", "Generic error", "Checksum error", "Parameter error",
    "Wrong password", "Configuration is empty", "No such device", "No answer from the device", "Not implemented",
    "Permission denied", "Out of space", "No service", "Duplicated device", "XML validation error", "Buffer too small" };
  if (error > 0 || error < -15) return PARAMETER;
  return copy_out(buf, buf_size, texts[-error]);
}

/* ---- addresses ---- */

int kvrAddressFromString(int type, kvrAddress *address, const char *text) {
  if (!address || !text) return PARAMETER;
  memset(address, 0, sizeof *address);
  unsigned a[6], port; char end;
  if (type == ADDR_IPV4 || type == ADDR_IPV4_PORT) {
    int n = type == ADDR_IPV4 ? sscanf(text, "%u.%u.%u.%u%c", &a[0], &a[1], &a[2], &a[3], &end)
                              : sscanf(text, "%u.%u.%u.%u:%u%c", &a[0], &a[1], &a[2], &a[3], &port, &end);
    if (n != (type == ADDR_IPV4 ? 4 : 5) || a[0] > 255 || a[1] > 255 || a[2] > 255 || a[3] > 255 ||
        (type == ADDR_IPV4_PORT && port > 65535)) return PARAMETER;
    for (int i = 0; i < 4; i++) address->address[i] = (uint8_t)a[i];
    if (type == ADDR_IPV4_PORT) { address->address[4] = (uint8_t)(port >> 8); address->address[5] = (uint8_t)port; }
  } else if (type == ADDR_MAC) {
    char s[6];
    if (sscanf(text, "%2x%c%2x%c%2x%c%2x%c%2x%c%2x%c", &a[0], &s[0], &a[1], &s[1], &a[2], &s[2], &a[3], &s[3], &a[4], &s[4],
               &a[5], &end) != 11 || strlen(text) != 17) return PARAMETER;
    for (int i = 0; i < 5; i++) if (s[i] != ':' && s[i] != '-') return PARAMETER;
    for (int i = 0; i < 6; i++) address->address[i] = (uint8_t)a[i];
  } else if (type == ADDR_IPV6) {
    return NOT_IMPLEMENTED;
  } else {
    return PARAMETER;
  }
  address->type = (uint32_t)type;
  return OK;
}

int kvrStringFromAddress(char *buf, uint32_t buf_size, const kvrAddress *address) {
  char text[64]; const uint8_t *b = address ? address->address : NULL;
  if (!b) return PARAMETER;
  switch (address->type) {
    case ADDR_IPV4: snprintf(text, sizeof text, "%u.%u.%u.%u", b[0], b[1], b[2], b[3]); break;
    case ADDR_IPV4_PORT: snprintf(text, sizeof text, "%u.%u.%u.%u:%u", b[0], b[1], b[2], b[3], b[4] << 8 | b[5]); break;
    case ADDR_MAC: snprintf(text, sizeof text, "%02X:%02X:%02X:%02X:%02X:%02X", b[0], b[1], b[2], b[3], b[4], b[5]); break;
    default: return PARAMETER;
  }
  return copy_out(buf, buf_size, text);
}

/* The host name is "kv-" with the product part of the EAN (its digits 8-12) and the serial number. */
int kvrHostName(uint32_t ean_hi, uint32_t ean_lo, uint32_t ser_no, char *buf, uint32_t buf_size) {
  (void)ean_hi;
  char text[64];
  snprintf(text, sizeof text, "kv-%05x-%06u", (ean_lo >> 4) & 0xfffff, ser_no);
  return copy_out(buf, buf_size, text);
}

/* ---- discovery ---- */

static Device *find_device(const kvrDeviceInfo *info) {
  for (int i = 0; i < 2; i++)
    if (info && devices[i].ean_hi == info->ean_hi && devices[i].ean_lo == info->ean_lo && devices[i].ser_no == info->ser_no)
      return &devices[i];
  return NULL;
}

static void device_info(const Device *d, kvrDeviceInfo *info, int availability) {
  memset(info, 0, sizeof *info);
  info->struct_size = sizeof *info;
  info->ean_hi = d->ean_hi; info->ean_lo = d->ean_lo; info->ser_no = d->ser_no;
  info->fw_major_ver = 3; info->fw_minor_ver = 1; info->fw_build_ver = (int32_t)d->ser_no;
  snprintf(info->name, sizeof info->name, "%s", d->name);
  kvrHostName(d->ean_hi, d->ean_lo, d->ser_no, info->host_name, sizeof info->host_name);
  info->usage = 1; /* FREE */
  info->accessibility = d->password[0] ? 2 : 1; /* PROTECTED : PUBLIC */
  info->device_address.type = ADDR_IPV4;
  memcpy(info->device_address.address, d->ip, 4);
  info->availability = availability;
  memcpy(info->encryption_key, d->key, sizeof d->key);
}

static Discovery *get_discovery(int h) { return h >= 0 && h < MAX_HANDLES && discoveries[h].used ? &discoveries[h] : NULL; }

int kvrDiscoveryOpen(int *handle) {
  if (!initialized) return NOT_INITIALIZED;
  if (!handle) return PARAMETER;
  for (int h = 0; h < MAX_HANDLES; h++)
    if (!discoveries[h].used) { memset(&discoveries[h], 0, sizeof discoveries[h]); discoveries[h].used = 1; *handle = h; return OK; }
  return OUT_OF_SPACE;
}

int kvrDiscoveryClose(int handle) {
  Discovery *d = get_discovery(handle);
  if (!d) return PARAMETER;
  d->used = 0;
  return OK;
}

int kvrDiscoveryGetDefaultAddresses(kvrAddress *list, uint32_t list_size, uint32_t *list_count, uint32_t flags) {
  if (!list || !list_count) return PARAMETER;
  uint32_t n = 0;
  if (flags & FLAG_BROADCAST) {
    if (n == list_size) return BUFFER_TOO_SMALL;
    memset(&list[n], 0, sizeof list[n]); list[n].type = ADDR_IPV4; memset(list[n].address, 255, 4); n++;
  }
  if (flags & FLAG_STORED)
    for (uint32_t i = 0; i < stored_count; i++) {
      if (n == list_size) return BUFFER_TOO_SMALL;
      list[n++] = stored[i].device_address;
    }
  *list_count = n;
  return OK;
}

int kvrDiscoverySetAddresses(int handle, const kvrAddress *list, uint32_t list_size) {
  Discovery *d = get_discovery(handle);
  if (!d || (!list && list_size) || list_size > MAX_LIST) return PARAMETER;
  memcpy(d->addresses, list, list_size * sizeof *list);
  d->address_count = list_size;
  return OK;
}

/* A device answers when its address, or the broadcast address, is among those searched. */
static int searched(const Discovery *d, const Device *dev) {
  for (uint32_t i = 0; i < d->address_count; i++) {
    const kvrAddress *a = &d->addresses[i];
    if ((a->type == ADDR_IPV4 || a->type == ADDR_IPV4_PORT) &&
        (memcmp(a->address, dev->ip, 4) == 0 || memcmp(a->address, "\xff\xff\xff\xff", 4) == 0)) return 1;
  }
  return 0;
}

int kvrDiscoveryStartEx(int handle, uint32_t delay_ms, uint32_t timeout_ms, int add_stored) {
  (void)delay_ms;
  Discovery *d = get_discovery(handle);
  if (!d) return PARAMETER;
  d->result_count = d->next = 0;
  if (timeout_ms > 0)
    for (int i = 0; i < 2; i++)
      if (searched(d, &devices[i])) device_info(&devices[i], &d->results[d->result_count++], 1 /* FOUND_BY_SCAN */);
  if (add_stored)
    for (uint32_t s = 0; s < stored_count && d->result_count < MAX_LIST + 2; s++) {
      int seen = 0;
      for (uint32_t r = 0; r < d->result_count; r++)
        seen |= d->results[r].ser_no == stored[s].ser_no && d->results[r].ean_lo == stored[s].ean_lo;
      if (!seen) { d->results[d->result_count] = stored[s]; d->results[d->result_count++].availability = 2; /* STORED */ }
    }
  return OK;
}

int kvrDiscoveryStart(int handle, uint32_t delay_ms, uint32_t timeout_ms) { return kvrDiscoveryStartEx(handle, delay_ms, timeout_ms, 0); }

int kvrDiscoveryGetResults(int handle, kvrDeviceInfo *info) {
  Discovery *d = get_discovery(handle);
  if (!d || !info) return PARAMETER;
  if (d->next >= d->result_count) return NO_DEVICE;
  *info = d->results[d->next++];
  return OK;
}

int kvrDiscoveryStoreDevices(const kvrDeviceInfo *list, uint32_t list_size) {
  if ((!list && list_size) || list_size > MAX_LIST) return PARAMETER;
  memcpy(stored, list, list_size * sizeof *list);
  stored_count = list_size;
  return OK;
}

int kvrDiscoverySetPassword(const kvrDeviceInfo *info, const char *password) {
  Device *d = find_device(info);
  if (!d) return NO_DEVICE;
  if (!password || strlen(password) >= sizeof d->client_password) return PARAMETER;
  strcpy(d->client_password, password);
  return OK;
}

int kvrDiscoverySetEncryptionKey(const kvrDeviceInfo *info, const char *key) {
  Device *d = find_device(info);
  if (!d) return NO_DEVICE;
  if (!key || strlen(key) > sizeof d->key) return PARAMETER;
  memset(d->key, 0, sizeof d->key);
  memcpy(d->key, key, strlen(key));
  return OK;
}

int kvrDiscoveryClearDevicesAtExit(int onoff) { clear_at_exit = onoff != 0; return OK; }

/* A protected device starts only for a client that has set its password. */
int kvrDeviceGetServiceStatus(const kvrDeviceInfo *info, int *state, int *start_info) {
  Device *d = find_device(info);
  if (!d) return NO_DEVICE;
  if (!state || !start_info) return PARAMETER;
  int allowed = strcmp(d->password, d->client_password) == 0;
  *state = allowed ? 4 /* STARTED */ : 1 /* AVAILABLE */;
  *start_info = allowed ? 1 /* START_OK */ : 3 /* ERR_PWD */;
  return OK;
}

int kvrDeviceGetServiceStatusText(const kvrDeviceInfo *info, char *buf, uint32_t buf_size) {
  int state, start_info, status = kvrDeviceGetServiceStatus(info, &state, &start_info);
  if (status != OK) return status;
  char text[128];
  snprintf(text, sizeof text, "%s: %s", find_device(info)->name, start_info == 1 ? "service started" : "wrong password");
  return copy_out(buf, buf_size, text);
}

/* ---- configuration ---- */

static Device *channel_device(int can_channel_no) { return can_channel_no >= 0 && can_channel_no < 2 ? &devices[can_channel_no] : NULL; }
static Config *get_config(int h) { return h >= 0 && h < MAX_HANDLES && configs[h].used ? &configs[h] : NULL; }

int kvrConfigOpenEx(int can_channel_no, int mode, const char *password, int *handle, uint32_t profile_no) {
  if (!initialized) return NOT_INITIALIZED;
  Device *d = channel_device(can_channel_no);
  if (!d) return NO_DEVICE;
  if (!handle || mode < MODE_R || mode > MODE_ERASE || (int)profile_no >= d->profiles) return PARAMETER;
  if (strcmp(password ? password : "", d->password) != 0) return PASSWORD;
  for (int h = 0; h < MAX_HANDLES; h++)
    if (!configs[h].used) {
      configs[h] = (Config){ .used = 1, .mode = mode, .profile = (int)profile_no, .device = d };
      if (mode == MODE_ERASE) d->xml[profile_no][0] = 0;
      *handle = h;
      return OK;
    }
  return OUT_OF_SPACE;
}

int kvrConfigOpen(int can_channel_no, int mode, const char *password, int *handle) {
  Device *d = channel_device(can_channel_no);
  return kvrConfigOpenEx(can_channel_no, mode, password, handle, d ? (uint32_t)d->active_profile : 0);
}

void kvrConfigClose(int handle) { Config *c = get_config(handle); if (c) c->used = 0; }

int kvrConfigGet(int handle, char *xml_buf, uint32_t xml_buf_size) {
  Config *c = get_config(handle);
  if (!c) return PARAMETER;
  if (!c->device->xml[c->profile][0]) return BLANK;
  return copy_out(xml_buf, xml_buf_size, c->device->xml[c->profile]);
}

/* Well-formedness only: every tag closed in order, quoted attributes, one root element. */
static int check_xml(const char *p, char *err, size_t err_size) {
  const char *stack[64]; size_t lens[64]; int depth = 0, roots = 0, line = 1;
  while (*p) {
    if (*p == '\n') line++;
    if (*p != '<') {
      if (!depth && !isspace((unsigned char)*p)) return snprintf(err, err_size, "line %d: text outside the root element", line), 0;
      p++; continue;
    }
    if (!strncmp(p, "<?", 2) || !strncmp(p, "<!--", 4)) {
      const char *e = strstr(p, p[1] == '?' ? "?>" : "-->");
      if (!e) return snprintf(err, err_size, "line %d: unterminated %s", line, p[1] == '?' ? "declaration" : "comment"), 0;
      for (; p < e; p++) line += *p == '\n';
      p += 2; continue;
    }
    int closing = p[1] == '/';
    const char *name = p + 1 + closing; size_t len = 0;
    while (isalnum((unsigned char)name[len]) || (name[len] && strchr("_-.:", name[len]))) len++;
    if (!len) return snprintf(err, err_size, "line %d: invalid tag name", line), 0;
    const char *q = name + len; char quote = 0;
    for (; *q && (quote || *q != '>'); q++) {
      if (*q == '\n') line++;
      if (quote) { if (*q == quote) quote = 0; } else if (*q == '"' || *q == '\'') quote = *q;
    }
    if (!*q) return snprintf(err, err_size, "line %d: unterminated tag <%.*s>", line, (int)len, name), 0;
    int empty = q[-1] == '/';
    if (closing) {
      if (!depth || lens[depth - 1] != len || strncmp(stack[depth - 1], name, len))
        return snprintf(err, err_size, "line %d: unexpected end tag </%.*s>", line, (int)len, name), 0;
      depth--;
    } else {
      if (!depth && ++roots > 1) return snprintf(err, err_size, "line %d: more than one root element", line), 0;
      if (!empty) { if (depth == 64) return snprintf(err, err_size, "line %d: nesting too deep", line), 0; stack[depth] = name; lens[depth++] = len; }
    }
    p = q + 1;
  }
  if (depth) return snprintf(err, err_size, "line %d: element <%.*s> is not closed", line, (int)lens[depth - 1], stack[depth - 1]), 0;
  if (!roots) return snprintf(err, err_size, "no root element"), 0;
  return 1;
}

int kvrConfigVerifyXml(const char *xml_buf, char *err_buf, uint32_t err_buf_size) {
  if (!xml_buf || !err_buf || !err_buf_size) return PARAMETER;
  err_buf[0] = 0;
  return check_xml(xml_buf, err_buf, err_buf_size) ? OK : XML_VALIDATION;
}

int kvrConfigSet(int handle, const char *xml_buf) {
  Config *c = get_config(handle);
  char err[256];
  if (!c || !xml_buf) return PARAMETER;
  if (c->mode == MODE_R) return PERMISSION_DENIED;
  if (strlen(xml_buf) >= XML_SIZE) return OUT_OF_SPACE;
  if (!check_xml(xml_buf, err, sizeof err)) return XML_VALIDATION;
  strcpy(c->device->xml[c->profile], xml_buf);
  return OK;
}

int kvrConfigClear(int handle) {
  Config *c = get_config(handle);
  if (!c) return PARAMETER;
  if (c->mode == MODE_R) return PERMISSION_DENIED;
  c->device->xml[c->profile][0] = 0;
  return OK;
}

int kvrConfigInfoGet(int can_channel_no, int profile_no, char *xml_buf, uint32_t xml_buf_size) {
  Device *d = channel_device(can_channel_no);
  if (!d) return NO_DEVICE;
  if (profile_no < 0 || profile_no >= d->profiles) return PARAMETER;
  char text[512];
  snprintf(text, sizeof text, "<info><device name=\"%s\" serial=\"%u\"/><profile number=\"%d\" active=\"%s\" empty=\"%s\"/></info>",
           d->name, d->ser_no, profile_no, profile_no == d->active_profile ? "yes" : "no", d->xml[profile_no][0] ? "no" : "yes");
  return copy_out(xml_buf, xml_buf_size, text);
}

int kvrConfigNoProfilesGet(int can_channel_no, int *no_profiles) {
  Device *d = channel_device(can_channel_no);
  if (!d) return NO_DEVICE;
  if (!no_profiles) return PARAMETER;
  *no_profiles = d->profiles;
  return OK;
}

int kvrConfigActiveProfileGet(int can_channel_no, int *profile_number) {
  Device *d = channel_device(can_channel_no);
  if (!d) return NO_DEVICE;
  if (!profile_number) return PARAMETER;
  *profile_number = d->active_profile;
  return OK;
}

int kvrConfigActiveProfileSet(int can_channel_no, int profile_number) {
  Device *d = channel_device(can_channel_no);
  if (!d) return NO_DEVICE;
  if (profile_number < 0 || profile_number >= d->profiles) return PARAMETER;
  d->active_profile = profile_number;
  return OK;
}

/* ---- network ---- */

int kvrNetworkConnectionTest(int handle, int active) {
  Config *c = get_config(handle);
  if (!c) return PARAMETER;
  c->device->connection_test = active != 0;
  if (active) c->device->history = 0;
  return OK;
}

/* While a connection test runs the device is online, and every query adds one RSSI and RTT sample. */
int kvrNetworkGetConnectionStatus(int handle, int *state, int *tx_rate, int *rx_rate, int *channel, int *rssi, int *tx_power) {
  Config *c = get_config(handle);
  if (!c || !state || !tx_rate || !rx_rate || !channel || !rssi || !tx_power) return PARAMETER;
  Device *d = c->device;
  int online = d->connection_test;
  *state = online ? 10 /* ONLINE */ : 4 /* NOT_CONNECTED */;
  *channel = online ? (int)(d->ser_no % 11) + 1 : 0;
  *rssi = online ? -40 - (int)(d->history % 20) : 0;
  *tx_rate = *rx_rate = online ? 54 : 0;
  *tx_power = online ? 15 : 0;
  if (online && d->history < MAX_LIST) { d->rssi[d->history] = *rssi; d->rtt[d->history] = 2 + d->history; d->history++; }
  return OK;
}

int kvrNetworkGetAddressInfo(int handle, kvrAddress *address1, kvrAddress *address2, kvrAddress *netmask, kvrAddress *gateway, int *dhcp) {
  Config *c = get_config(handle);
  if (!c || !address1 || !address2 || !netmask || !gateway || !dhcp) return PARAMETER;
  memset(address1, 0, sizeof *address1); memset(address2, 0, sizeof *address2);
  memset(netmask, 0, sizeof *netmask); memset(gateway, 0, sizeof *gateway);
  address1->type = netmask->type = gateway->type = ADDR_IPV4;
  memcpy(address1->address, c->device->ip, 4);
  memcpy(netmask->address, "\xff\x00\x00\x00", 4);
  memcpy(gateway->address, c->device->ip, 3); gateway->address[3] = 1;
  /* A profile whose configuration asks for a fixed address reports no DHCP. */
  *dhcp = strstr(c->device->xml[c->profile], "dhcp=\"no\"") == NULL;
  return OK;
}

int kvrNetworkGetHostName(int handle, char *buf, uint32_t buf_size) {
  Config *c = get_config(handle);
  if (!c) return PARAMETER;
  return kvrHostName(c->device->ean_hi, c->device->ean_lo, c->device->ser_no, buf, buf_size);
}

int kvrNetworkGetRssiRtt(int handle, int32_t *rssi, uint32_t rssi_size, uint32_t *rssi_count, uint32_t *rtt, uint32_t rtt_size, uint32_t *rtt_count) {
  Config *c = get_config(handle);
  if (!c || !rssi || !rtt || !rssi_count || !rtt_count) return PARAMETER;
  uint32_t n = c->device->history;
  *rssi_count = n < rssi_size ? n : rssi_size;
  *rtt_count = n < rtt_size ? n : rtt_size;
  memcpy(rssi, c->device->rssi, *rssi_count * sizeof *rssi);
  memcpy(rtt, c->device->rtt, *rtt_count * sizeof *rtt);
  return OK;
}

/* WEP keys: 64-bit keys from a pseudo-random sequence seeded with the pass phrase, the 128-bit key from the
   MD5 of the pass phrase repeated to 64 bytes; written as hex text. */
int kvrNetworkGenerateWepKeys(const char *pass_phrase, char *key64_1, char *key64_2, char *key64_3, char *key64_4, char *key128) {
  if (!pass_phrase || !*pass_phrase || !key64_1 || !key64_2 || !key64_3 || !key64_4 || !key128) return PARAMETER;
  uint8_t seed[4] = {0}, bytes[20], repeated[64], digest[16];
  size_t len = strlen(pass_phrase);
  for (size_t i = 0; i < len; i++) seed[i % 4] ^= (uint8_t)pass_phrase[i];
  uint32_t x = seed[0] | seed[1] << 8 | seed[2] << 16 | (uint32_t)seed[3] << 24;
  for (int i = 0; i < 20; i++) { x = x * 0x343fd + 0x269ec3; bytes[i] = (uint8_t)(x >> 16); }
  char *keys[4] = { key64_1, key64_2, key64_3, key64_4 };
  for (int k = 0; k < 4; k++) for (int i = 0; i < 5; i++) sprintf(keys[k] + 2 * i, "%02X", bytes[k * 5 + i]);
  for (int i = 0; i < 64; i++) repeated[i] = (uint8_t)pass_phrase[i % len];
  if (!EVP_Digest(repeated, sizeof repeated, digest, NULL, EVP_md5(), NULL)) return GENERIC;
  for (int i = 0; i < 13; i++) sprintf(key128 + 2 * i, "%02X", digest[i]);
  return OK;
}

/* The WPA pre-shared key: PBKDF2-HMAC-SHA1 of the pass phrase with the SSID as salt, 4096 rounds, 32 bytes as hex. */
int kvrNetworkGenerateWpaKeys(const char *pass_phrase, const char *ssid, char *key) {
  uint8_t psk[32];
  if (!pass_phrase || !ssid || !key) return PARAMETER;
  size_t len = strlen(pass_phrase);
  if (len < 8 || len > 63 || strlen(ssid) > 32) return PARAMETER;
  if (!PKCS5_PBKDF2_HMAC_SHA1(pass_phrase, (int)len, (const uint8_t *)ssid, (int)strlen(ssid), 4096, sizeof psk, psk)) return GENERIC;
  for (int i = 0; i < 32; i++) sprintf(key + 2 * i, "%02x", psk[i]);
  return OK;
}

/* ---- WLAN ---- */

typedef struct { const char *ssid; int channel, bss; uint8_t mac[6]; uint32_t capability, type_wpa; kvrCipherInfoElement wpa, rsn; } AccessPoint;
static const AccessPoint access_points[] = {
  { "standin-wpa2", 1, 0, {2, 0, 0, 0, 0, 1}, 0x11, 0, {0}, {1, 0, 4, 2} },
  { "standin-wpa", 12, 0, {2, 0, 0, 0, 0, 2}, 0x11, 1, {1, 0, 2, 2}, {0} },
  { "standin-adhoc", 6, 1, {2, 0, 0, 0, 0, 3}, 0x02, 0, {0}, {0} },
};

static int highest_channel(int domain) { return domain == 0 ? 14 : domain == 1 || domain == 4 ? 13 : 11; }

int kvrWlanStartScan(int handle, int active, int bss_type, int domain) {
  Config *c = get_config(handle);
  if (!c || bss_type < 0 || bss_type > 2 || domain < 0 || domain > 4) return PARAMETER;
  (void)active;
  c->scanned = 1; c->scan_bss = bss_type; c->scan_domain = domain; c->scan_next = 0;
  return OK;
}

int kvrWlanGetScanResults(int handle, int *rssi, int *channel, kvrAddress *mac, int *bss_type, char *ssid,
                          uint32_t *capability, uint32_t *type_wpa, kvrCipherInfoElement *wpa_info, kvrCipherInfoElement *rsn_info) {
  Config *c = get_config(handle);
  if (!c || !rssi || !channel || !mac || !bss_type || !ssid || !capability || !type_wpa || !wpa_info || !rsn_info) return PARAMETER;
  if (!c->scanned) return BLANK;
  int bss = c->scan_bss, domain = c->scan_domain;
  while (c->scan_next < 3) {
    const AccessPoint *ap = &access_points[c->scan_next++];
    if ((bss != 2 && ap->bss != bss) || ap->channel > highest_channel(domain)) continue;
    *rssi = -30 - 10 * ap->channel / 2; *channel = ap->channel; *bss_type = ap->bss;
    memset(mac, 0, sizeof *mac); mac->type = ADDR_MAC; memcpy(mac->address, ap->mac, 6);
    strcpy(ssid, ap->ssid);
    *capability = ap->capability; *type_wpa = ap->type_wpa; *wpa_info = ap->wpa; *rsn_info = ap->rsn;
    return OK;
  }
  return NO_ANSWER;
}

/* Privacy is bit 4 of the capability; an RSN element means WPA2, a WPA element WPA, privacy alone WEP. */
int kvrWlanGetSecurityText(char *buf, uint32_t buf_size, uint32_t capability, uint32_t type_wpa,
                           const kvrCipherInfoElement *wpa_info, const kvrCipherInfoElement *rsn_info) {
  (void)type_wpa;
  char text[64] = "";
  if (rsn_info && rsn_info->version) strcat(text, "WPA2");
  if (wpa_info && wpa_info->version) strcat(text, *text ? "/WPA" : "WPA");
  if (!*text) strcpy(text, capability & 0x10 ? "WEP" : "None");
  return copy_out(buf, buf_size, text);
}

/* ---- service ---- */

int kvrServiceQuery(int *status) { if (!status) return PARAMETER; *status = service_running; return OK; }
int kvrServiceStart(int *status) { if (!status) return PARAMETER; service_running = 1; *status = service_running; return OK; }
int kvrServiceStop(int *status) { if (!status) return PARAMETER; service_running = 0; *status = service_running; return OK; }
