#!/usr/bin/env python3
"""Stand-in for the frequency inverter (a device, not rebuilt) at the far end of a serial line.

Opens a pseudo-terminal, links its slave end at the path given on the command line and answers
Modbus RTU frames as the drive does for this program:
  0x03 read N holding registers, 0x06 write one register (echoed), any other function gets the
  exception reply 01; a frame for another slave address or with a bad CRC gets no reply.
  Parameter Fgg.nn is register gg*256+nn and starts at the factory default of the workbooks in
  resources/. 0x1E00 command word (3 forward jog, 4 reverse jog, 5 run, 6 stop, 7 forward run,
  8 reverse run), 0x1E01 frequency setpoint (0.01 Hz), 0x1E02 status word (bit 3 running, bit 4
  reverse). F05.28 is the setpoint; F05.29..F05.34 the monitor values, worked out from the run
  state and the setpoint.

  python3 stubs/inverter.py /tmp/inverter [--id 1] [--resources resources]
"""
import argparse
import os
import pty
import re
import select
import tty
import zipfile
import xml.etree.ElementTree as ET

NS = '{http://schemas.openxmlformats.org/spreadsheetml/2006/main}'


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def factory_defaults(folder):
    """Register -> value from column 0 (Fgg.nn) and column 4 (factory default) of each sheet1."""
    regs = {}
    for name in sorted(os.listdir(folder)):
        if not re.fullmatch(r'F\d\d\.xlsx', name):
            continue
        with zipfile.ZipFile(os.path.join(folder, name)) as z:
            root = ET.fromstring(z.read('xl/worksheets/sheet1.xml'))
        for row in root.iter(NS + 'row'):
            cells = {c.get('r').rstrip('0123456789'): ''.join(t.text or '' for t in c.iter(NS + 't')) for c in row.iter(NS + 'c')}
            code = re.fullmatch(r'F(\d\d)\.(\d\d)', cells.get('A', ''))
            number = re.match(r'[\d.]+', cells.get('E', ''))
            if code and number:
                regs[int(code.group(1)) * 256 + int(code.group(2))] = int(number.group().replace('.', ''))
    return regs


class Drive:
    COMMAND, SETPOINT, STATUS = 0x1E00, 0x1E01, 0x1E02
    SET_FREQUENCY = 0x051C  # F05.28; F05.29..F05.34 follow

    def __init__(self, regs):
        self.regs = regs
        self.running = False
        self.reverse = False

    def monitor(self):
        upper = self.regs.get(0x010B) or 5000           # F01.11 upper limit frequency, 0.01 Hz
        rated = self.regs.get(0x0F03, 0)                  # F15.03 motor rated current, 0.1 A
        freq = min(self.regs.get(self.SET_FREQUENCY, 0), upper) if self.running else 0
        share = freq / upper
        current = round(rated * 10 * (0.3 + 0.7 * share)) if freq else 0   # 0.01 A
        voltage = round(220 * share)                                        # V
        return [freq, 0, current, voltage, 3110, freq * 30 // 100]          # F05.29..F05.34

    def read(self, address):
        if address == self.STATUS:
            return (8 if self.running else 0) | (16 if self.reverse else 0)
        if self.SET_FREQUENCY < address <= self.SET_FREQUENCY + 6:
            return self.monitor()[address - self.SET_FREQUENCY - 1]
        return self.regs.get(address, 0)

    def write(self, address, value):
        if address == self.COMMAND:
            if value in (3, 7):
                self.running, self.reverse = True, False
            elif value in (4, 8):
                self.running, self.reverse = True, True
            elif value == 5:
                self.running = True
            elif value == 6:
                self.running = False
        elif address == self.SETPOINT:
            self.regs[self.SET_FREQUENCY] = value
        else:
            self.regs[address] = value

    def answer(self, slave, frame):
        if len(frame) < 8 or frame[0] != slave or crc16(frame[:6]) != frame[6:8]:
            return b''
        function, address, word = frame[1], frame[2] << 8 | frame[3], frame[4] << 8 | frame[5]
        if function == 0x03:
            data = b''.join(self.read(address + i).to_bytes(2, 'big') for i in range(word))
            reply = bytes([slave, 0x03, len(data)]) + data
        elif function == 0x06:
            self.write(address, word)
            reply = frame[:6]
        else:
            reply = bytes([slave, function | 0x80, 0x01])
        return reply + crc16(reply)


def main():
    here = os.path.dirname(os.path.abspath(__file__))
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('link', help='path at which the serial line appears, e.g. /tmp/inverter')
    parser.add_argument('--id', type=int, default=1, help='slave address (inverter ID)')
    parser.add_argument('--resources', default=os.path.join(here, '..', 'resources'))
    args = parser.parse_args()

    drive = Drive(factory_defaults(args.resources))
    master, slave_fd = pty.openpty()
    tty.setraw(slave_fd)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave_fd), args.link)
    print('inverter %d on %s' % (args.id, args.link), flush=True)
    buffer = b''
    try:
        while True:
            select.select([master], [], [])
            buffer += os.read(master, 256)
            # Every request of the program is 8 bytes long; a frame that does not check is dropped.
            while len(buffer) >= 8:
                frame, buffer = buffer[:8], buffer[8:]
                os.write(master, drive.answer(args.id, frame))
    finally:
        os.remove(args.link)


if __name__ == '__main__':
    main()
