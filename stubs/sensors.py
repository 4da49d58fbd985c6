#!/usr/bin/env python3
"""Serial sensor stand-in: Modbus RTU temperature/humidity sensors on the far end of a pty.

Sensors are devices and are not rebuilt: this answers function 0x03 requests with CRC checked,
for the addresses on its command line; other addresses stay silent like an absent sensor.
Usage: sensors.py TTY ADDRESS=TEMP,HUMIDITY ...   e.g. sensors.py /tmp/modbus-sensors 3=23.5,41.0
"""
import os, sys, termios, tty


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def tenths(value):
    return (round(value * 10) & 0xFFFF).to_bytes(2, "big")


sensors = {}
for arg in sys.argv[2:]:
    address, values = arg.split("=")
    temp, humidity = values.split(",")
    sensors[int(address)] = tenths(float(temp)) + tenths(float(humidity))

fd = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
tty.setraw(fd)
termios.tcflush(fd, termios.TCIOFLUSH)
print("sensors %s on %s" % (sorted(sensors), sys.argv[1]), flush=True)
buf = b""
while True:
    buf += os.read(fd, 256)
    while len(buf) >= 8:
        frame = buf[:8]
        if crc16(frame[:6]) != frame[6] + frame[7] * 256:
            buf = buf[1:]
            continue
        buf = buf[8:]
        if frame[1] == 0x03 and frame[0] in sensors:
            reply = bytes([frame[0], 0x03, 4]) + sensors[frame[0]]
            crc = crc16(reply)
            os.write(fd, reply + bytes([crc & 0xFF, crc >> 8]))
