#!/usr/bin/env python3
"""Instrument stand-in: not H2OWin code, and not the real instrument's firmware.

A plain stand-in for the gas-sensor instrument on H2OWin's serial line, so that every job of the
program runs on a machine with no instrument. It opens a pseudo-terminal, links it under a serial
port name that Mono lists (default /dev/ttyUSB0), reads frames of 5 bytes
(0xAA, command, lsb, msb, checksum) and answers each good frame with 4 bytes
(command, lsb, msb, low byte of their sum). Its values live in a register map that starts from
stubs/instrument.json and changes as the program writes, so a read after a write returns what was
written. The commands are the README's "Instrument protocol" table; a frame with another command
gets no answer, as a device would give none.

Usage: python3 stubs/instrument.py [PORT_NAME] [DATA_FILE]
Mono's SerialPort needs stubs/ptyfix.so (LD_PRELOAD) to open the pseudo-terminal.
"""
import json
import os
import signal
import sys
import tty

HERE = os.path.dirname(os.path.abspath(__file__))


class Instrument:
    def __init__(self, data):
        self.reg = {
            112: data["unit_status"], 113: data["error_code"], 114: data["unit_temperature_sec"],
            115: data["firmware_version"], 116: data["serial_number"], 21: data["configuration"],
            77: data["optical_status"], 78: data["optical_pot"], 83: data["compensation_factor"],
            101: data["pressure_zero_sec"], 102: data["pressure_full_scale_sec"],
            105: data["pressure_reading_sec"],
        }
        self.pairs = {59: [data["heater"]["value"], data["heater"]["mode"]],
                      81: list(data["mA4_zero_pair"]), 85: list(data["mA4_span_pair"]),
                      98: list(data["pressure_status"]),
                      123: data["calibration_date"][:2], 124: [data["calibration_date"][2], 0]}
        names = {45: "raw", 26: "reference", 14: "balance_pot", 15: "agc_pot", 16: "span_pot",
                 17: "hot_zero_factor", 50: "cool_zero_factor", 118: "normal_gas_sec"}
        self.channel = [{cmd: ch[name] for cmd, name in names.items()} for ch in data["channels"]]
        self.span_tweak = [ch["span_tweak"] & 0xFF for ch in data["channels"]]
        self.tables = [{i: v for i, v in enumerate(t)} for t in data["tables"]]
        self.table_uploaded = [False, False]

    def answer(self, cmd, lsb, msb):
        """The reply's (lsb, msb) for one frame, or None for a command the instrument lacks."""
        ch = lsb if lsb in (0, 1) else 0
        word = lsb | (msb << 8)
        if cmd in self.reg:
            return self.reg[cmd] & 0xFF, self.reg[cmd] >> 8
        if cmd in self.pairs:
            return tuple(self.pairs[cmd])
        if cmd in self.channel[0]:
            value = self.channel[ch][cmd]
            return value & 0xFF, value >> 8
        if cmd in (12, 49):                      # hot / cool zero: factor := raw reading word
            self.channel[ch][17 if cmd == 12 else 50] = self.channel[ch][45]
        elif cmd == 34:                          # abort power-up fault: clear the fault bit
            self.reg[112] &= ~0x0001
        elif cmd == 35:                          # clear the configuration word
            self.reg[21] = 0
        elif cmd in (47, 60):                    # one linearisation table entry
            table = 0 if cmd == 47 else 1
            self.tables[table][lsb] = msb
            self.table_uploaded[table] = True
        elif cmd == 48:                          # table checksum: "calculating" once after an upload
            table = ch
            if self.table_uploaded[table]:
                self.table_uploaded[table] = False
                return 0, 0
            return sum(self.tables[table].values()) & 0xFF, 1
        elif cmd == 58:                          # heater value and mode
            self.pairs[59] = [lsb, msb]
        elif cmd in (75, 76):                    # optical compensation off / on
            self.reg[77] = (self.reg[77] & ~0x04) | (0x04 if cmd == 76 else 0)
        elif cmd == 109:
            self.reg[83] = word
        elif cmd in (82, 86):                    # 4 mA zero / span pair
            self.pairs[cmd - 1] = [lsb, msb]
        elif cmd == 97:                          # pressure compensation of channel lsb on / off
            status = self.pairs[98]
            status[1] = (status[1] & ~(0x04 << ch)) | ((0x04 << ch) if msb else 0)
            status[0] = (status[0] & ~(0x08 << ch)) | ((0x08 << ch) if msb else 0)
        elif cmd in (99, 100):                   # pressure zero / full scale, "loaded" bits
            self.reg[cmd + 2] = word
            self.pairs[98][1] |= 0x01 if cmd == 99 else 0x02
        elif cmd == 103:
            self.span_tweak[ch] = msb
        elif cmd == 104:
            return ch, self.span_tweak[ch]
        elif cmd == 117:
            self.reg[116] = word
        elif cmd == 121:
            self.pairs[123] = [lsb, msb]
        elif cmd == 122:
            self.pairs[124] = [lsb, 0]
        elif cmd not in (73, 74, 119, 120):      # actions with nothing to keep
            return None
        return lsb, msb


def serve(fd, instrument):
    buffer = b""
    while True:
        try:
            data = os.read(fd, 64)
        except OSError:
            continue
        buffer += data
        while len(buffer) >= 5:
            if buffer[0] != 0xAA or (sum(buffer[:4]) & 0xFF) != buffer[4]:
                buffer = buffer[1:]
                continue
            cmd, lsb, msb = buffer[1], buffer[2], buffer[3]
            buffer = buffer[5:]
            reply = instrument.answer(cmd, lsb, msb)
            print("frame %3d %3d %3d -> %s" % (cmd, lsb, msb, reply), flush=True)
            if reply is not None:
                r_lsb, r_msb = reply[0] & 0xFF, reply[1] & 0xFF
                os.write(fd, bytes([cmd, r_lsb, r_msb, (cmd + r_lsb + r_msb) & 0xFF]))


def main():
    port = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    data_file = sys.argv[2] if len(sys.argv) > 2 else os.path.join(HERE, "instrument.json")
    with open(data_file) as f:
        instrument = Instrument(json.load(f))
    master, slave = os.openpty()
    tty.setraw(slave)            # no echo, no line editing: the line carries binary frames
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    print("instrument stand-in on %s (%s)" % (port, os.ttyname(slave)), flush=True)
    signal.signal(signal.SIGTERM, lambda signum, frame: sys.exit(0))
    try:
        serve(master, instrument)  # the slave stays open here, so the master never reads EIO
    finally:
        os.remove(port)


if __name__ == "__main__":
    main()
