#!/usr/bin/python3
"""Stand-in for the electric cylinder's servo drive (a device that can't be had here).

A Modbus slave, station 1, in ASCII or RTU, on a serial port: holding registers 0000-FFFF in
memory, seeded from a text file (see device.txt). A register may carry a limit; a write above it
is refused, and pymodbus answers an exception reply. Every write is logged to stderr.
With DRIVE_FAULT set, every read gets a device-failure exception reply, as a drive in fault answers.
usage: /usr/bin/python3 device.py PORT [ascii|rtu] [SEED]
"""
import logging
import os
import sys

from pymodbus.datastore import ModbusSequentialDataBlock, ModbusServerContext, ModbusSlaveContext
from pymodbus.server import StartSerialServer
from pymodbus.transaction import ModbusAsciiFramer, ModbusRtuFramer


class Registers(ModbusSequentialDataBlock):
    """Holding registers with an optional upper limit per register."""

    def __init__(self, seed):
        super().__init__(0, [0] * 0x10000)
        self.limits = {}
        with open(seed, encoding='utf-8') as lines:
            for line in lines:
                fields = line.split('#')[0].split()
                if fields:
                    address = int(fields[0], 16)
                    self.values[address] = int(fields[1], 16)
                    if len(fields) > 2:
                        self.limits[address] = int(fields[2], 16)

    def getValues(self, address, count=1):
        if os.environ.get('DRIVE_FAULT'):
            raise ValueError('drive in fault')
        return super().getValues(address, count)

    def setValues(self, address, values):
        for offset, value in enumerate(values):
            limit = self.limits.get(address + offset)
            if limit is not None and value > limit:
                print(f'refused {address + offset:04X}={value:04X} (limit {limit:04X})', file=sys.stderr, flush=True)
                raise ValueError('value above the limit')
        super().setValues(address, values)
        for offset, value in enumerate(values):
            print(f'write {address + offset:04X}={value:04X}', file=sys.stderr, flush=True)


def main():
    port = sys.argv[1]
    framer = ModbusRtuFramer if len(sys.argv) > 2 and sys.argv[2] == 'rtu' else ModbusAsciiFramer
    seed = sys.argv[3] if len(sys.argv) > 3 else __file__.rsplit('/', 1)[0] + '/device.txt'
    logging.disable(logging.CRITICAL)
    print(f'drive ready on {port}', file=sys.stderr, flush=True)
    context = ModbusServerContext(slaves={1: ModbusSlaveContext(hr=Registers(seed), zero_mode=True)}, single=False)
    StartSerialServer(context=context, framer=framer, port=port, baudrate=9600, bytesize=8, parity='N', stopbits=1)


if __name__ == '__main__':
    main()
