#!/usr/bin/env python3
"""Stand-in for the remote terminal unit (a device this machine lacks).

Plays the unit on a pseudo-terminal linked as /dev/ttyUSB0 and answers the serial protocol of
../../../shared/PLAN.md from its state, a JSON file (rtu_device.json holds the starting values).
Every change (packs written, password, clock, resets) is saved back to that file.

usage: rtu_device.py [--state FILE] [--link /dev/ttyUSB0]
"""
import argparse, datetime, json, os, signal, sys, tty

ADDRESS, REPLY, END = 200, 210, 128


def crc8(data):
    """Reflected CRC-8, polynomial 0x8C, initial value 0 (as ClassModule.CalcCRC)."""
    crc = 0
    for byte in data:
        for bit in range(8):
            fb = ((byte >> bit) ^ crc) & 1
            crc >>= 1
            if fb:
                crc ^= 0x8C
    return crc


def version_bytes(text):
    major, minor = text.split('.')
    return [int(major, 16), int(minor, 16)]


def words(values):
    out = []
    for v in values:
        out += [v & 0xFF, (v >> 8) & 0xFF]
    return out


class Unit:
    def __init__(self, path):
        self.path = path
        with open(path) as f:
            self.s = json.load(f)

    def save(self):
        with open(self.path, 'w') as f:
            json.dump(self.s, f, indent=2)

    def identity(self):
        s = self.s
        day = datetime.date.fromisoformat(s['calibration'])
        serial = s['serial']
        return ([s['equipment'], (serial >> 16) & 0xFF, (serial >> 8) & 0xFF, serial & 0xFF,
                 day.day, day.month, day.year - 2000, s['transmission_mode']]
                + version_bytes(s['hardware']) + version_bytes(s['firmware'])
                + s['product_code'] + s['options']
                + [s['password'] & 0xFF, (s['password'] >> 8) & 0xFF] + version_bytes(s['software']))

    def answer(self, command, data):
        """Returns the reply data for a request, or None when the unit keeps silent. The state
        file is read again first, so that an edit to it shows in the next reply."""
        with open(self.path) as f:
            self.s = json.load(f)
        s = self.s
        ack = [s['equipment']]
        if command == 0:
            return self.identity()
        if command == 2:
            return words(s['pack01'])
        if command == 21:
            return words(s['pack02'])
        if command == 22:
            return list(s['pack03'])
        if command in (1, 11):
            if len(data) % 2:
                return None
            s['pack01' if command == 1 else 'pack02'] = [data[i] | (data[i + 1] << 8) for i in range(0, len(data), 2)]
            self.save()
            return ack
        if command == 12:
            s['pack03'] = list(data)
            self.save()
            return ack
        if command == 107:
            if len(data) != 3 or data[0] != s['equipment']:
                return None
            s['password'] = data[1] | (data[2] << 8)
            self.save()
            return [s['equipment'], s['password'] & 0xFF, (s['password'] >> 8) & 0xFF]
        if command == 99:
            if len(data) != 7:
                return None
            day, month, yy, hour, minute, second, weekday = data
            s['clock'] = datetime.datetime(2000 + yy, month, day, hour, minute, second).isoformat()
            s['weekday'] = weekday
            self.save()
            return ack
        if command == 104:
            return [s['equipment'], s['operations'], s['manual_inputs']] + words(s['inputs'] + [s['temperature'], s['peak_temperature']])
        if command == 106:
            s['operations'] = 0
            self.save()
            return ack
        if command == 108:
            s['manual_inputs'] = 0
            self.save()
            return ack
        return None


def frames(read):
    """Yields (command, data) for each well-formed request; other bytes are skipped."""
    while True:
        if read() != ADDRESS:
            continue
        command, n = read(), read()
        data = [read() for _ in range(n)]
        crc, end = read(), read()
        if end == END and crc == crc8([ADDRESS, command, n] + data):
            yield command, data
        else:
            print('bad frame', [ADDRESS, command, n] + data + [crc, end], flush=True)


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    ap = argparse.ArgumentParser()
    ap.add_argument('--state', default=os.path.join(here, 'rtu_device.json'))
    ap.add_argument('--link', default='/dev/ttyUSB0')
    args = ap.parse_args()
    unit = Unit(args.state)

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)

    def stop(*_):
        if os.path.islink(args.link):
            os.remove(args.link)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print('unit on', args.link, '->', os.ttyname(slave), flush=True)

    def read():
        return os.read(master, 1)[0]

    try:
        for command, data in frames(read):
            print('got ', [ADDRESS, command, len(data)] + data, flush=True)
            reply = unit.answer(command, data)
            if reply is None:
                continue
            frame = [REPLY, command, len(reply)] + reply
            frame += [crc8(frame), END]
            print('sent', frame, flush=True)
            os.write(master, bytes(frame))
    finally:
        stop()


if __name__ == '__main__':
    main()
