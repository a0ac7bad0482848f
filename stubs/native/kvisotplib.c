/* Stand-in for the native ISO-TP library (kvisotplib), not the real one: channels kept in a table, settings
   stored, and a write on an open channel delivered on a virtual bus to the other open channels of the same
   CAN channel number (first-frame indication when the payload needs more than one frame, then the
   indication with a copy of the data), with the confirmation and its request handle to the writer. */
#include <stdbool.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef struct { uint32_t can_id; } AddressInfo;
typedef struct { uint32_t channel; int32_t can_mode; bool support_virtual; uint32_t bit_rate; uint32_t data_phase_bit_rate;
                 AddressInfo local_address_info, remote_address_info; } CreateParams;
typedef struct { int32_t m_type; uint32_t can_id; int32_t ta_type; uint8_t address_extension; const uint8_t *payload;
                 uint32_t payload_length; bool use_padding; bool use_bit_rate_switch; uint32_t request_handle; } WriteParams;
typedef void (*isotp_ff_cb)(int32_t, int32_t, int32_t, uint8_t, uint32_t, uint32_t);
typedef void (*isotp_ind_cb)(int32_t, int32_t, int32_t, uint8_t, uint32_t, uint32_t, const uint8_t *, uint32_t, int32_t);
typedef void (*isotp_conf_cb)(int32_t, int32_t, int32_t, uint8_t, uint32_t, int32_t, uint32_t);

#define MAX_CHANNELS 64
#define N_OK 0

typedef struct {
  bool used, open, full_duplex, j1939_priority_masking;
  CreateParams params;
  uint8_t pad_value, block_size, min_separation_time, block_size_override, min_separation_time_override;
  uint32_t cr_max, a_max, bs_max, wft_max;
  isotp_ff_cb ff; isotp_ind_cb ind; isotp_conf_cb conf;
} Channel;

static Channel channels[MAX_CHANNELS];

static Channel *get(int h) { return h >= 0 && h < MAX_CHANNELS && channels[h].used ? &channels[h] : NULL; }

static uint32_t now_ms(void) {
  struct timespec ts;
  clock_gettime(CLOCK_MONOTONIC, &ts);
  return (uint32_t)(ts.tv_sec * 1000 + ts.tv_nsec / 1000000);
}

int isotp_create(const CreateParams *p) {
  if (!p) return -1;
  for (int h = 0; h < MAX_CHANNELS; h++)
    if (!channels[h].used) {
      memset(&channels[h], 0, sizeof channels[h]);
      channels[h].used = true;
      channels[h].params = *p;
      channels[h].j1939_priority_masking = true;
      channels[h].cr_max = channels[h].a_max = channels[h].bs_max = 1000;
      return h;
    }
  return -2;
}

void isotp_destroy(int h) { if (get(h)) channels[h].used = false; }

int isotp_register_callbacks(int h, isotp_ff_cb ff, isotp_ind_cb ind, isotp_conf_cb conf) {
  Channel *c = get(h);
  if (!c) return 0;
  c->ff = ff; c->ind = ind; c->conf = conf;
  return 1;
}

#define SETTER(name, type, field) \
  int isotp_set_##name(int h, type v) { Channel *c = get(h); if (!c) return 0; c->field = v; return 1; }
SETTER(full_duplex, int, full_duplex)
SETTER(j1939_priority_masking, int, j1939_priority_masking)
SETTER(pad_value, uint8_t, pad_value)
SETTER(block_size, uint8_t, block_size)
SETTER(min_separation_time, uint8_t, min_separation_time)
SETTER(block_size_override, uint8_t, block_size_override)
SETTER(min_separation_time_override, uint8_t, min_separation_time_override)
SETTER(cr_max, uint32_t, cr_max)
SETTER(a_max, uint32_t, a_max)
SETTER(bs_max, uint32_t, bs_max)
SETTER(wft_max, uint32_t, wft_max)

int isotp_open(int h) { Channel *c = get(h); if (!c) return -1; c->open = true; return 0; }
int isotp_close(int h) { Channel *c = get(h); if (!c) return -1; c->open = false; return 0; }

int isotp_write(int h, const WriteParams *w) {
  Channel *c = get(h);
  if (!c || !c->open || !w || !w->payload || w->payload_length == 0) return 0;
  /* A single frame holds 7 data bytes on classic CAN and 62 on CAN FD. */
  uint32_t single_frame_max = c->params.can_mode == 0 ? 7 : 62;
  uint32_t t = now_ms();
  for (int r = 0; r < MAX_CHANNELS; r++) {
    Channel *rx = &channels[r];
    if (r == h || !rx->used || !rx->open || rx->params.channel != c->params.channel) continue;
    if (w->payload_length > single_frame_max && rx->ff)
      rx->ff(w->m_type, (int32_t)w->can_id, w->ta_type, w->address_extension, w->payload_length, t);
    if (rx->ind) {
      uint8_t *copy = malloc(w->payload_length);
      if (!copy) return 0;
      memcpy(copy, w->payload, w->payload_length);
      rx->ind(w->m_type, (int32_t)w->can_id, w->ta_type, w->address_extension, w->payload_length, t, copy, w->payload_length, N_OK);
      free(copy);
    }
  }
  if (c->conf) c->conf(w->m_type, (int32_t)w->can_id, w->ta_type, w->address_extension, t, N_OK, w->request_handle);
  return 1;
}
