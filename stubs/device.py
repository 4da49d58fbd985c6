#!/usr/bin/env python3
"""Network-device stand-in for the library's discovery, settings and firmware upgrade.

A real device is not rebuilt: this answers on 127.0.0.1 the frames that UDPFind and
UpgradeFirware send, in the layouts their parsers read.
Usage: device.py NAME FIRMWARE OUTPUT_FILE
"""
import socket, sys, threading, time

name, firmware, output = sys.argv[1], sys.argv[2], sys.argv[3]
state = {"mac": bytes([2, 0, 0, 0, 0, 1]), "type": 0, "mask": bytes([255, 255, 255, 0]),
         "gateway": bytes([127, 0, 0, 1]), "ip": bytes([127, 0, 0, 1]), "port": 8080,
         "target_ip": bytes(4), "target_port": 0}


def field(text):
    return text.encode("ascii")[:20].ljust(20, b"\0")


def close_frame(frame):
    """Appends the add and xor checksums and the 0x5E trailer, as the CC200 functions do."""
    frame = bytearray(frame)
    frame.append(sum(frame) & 0xFF)
    x = 0
    for b in frame:
        x ^= b
    frame += bytes([x, 0x5E])
    return bytes(frame)


def udp_reply(req):
    head = bytes([0x55]) + req[1:7] + state["mac"]
    if req[13] == 0xF0:
        body = (bytes([state["type"]]) + field(name) + bytes(6) + state["mask"] + state["gateway"]
                + state["ip"] + state["port"].to_bytes(2, "big") + state["target_ip"]
                + state["target_port"].to_bytes(2, "big") + field(firmware))
        return close_frame(head + bytes([0xF0]) + len(body).to_bytes(2, "big") + body)
    if req[13] == 0xF1 and len(req) >= 57:
        state["mask"], state["gateway"], state["ip"] = req[37:41], req[41:45], req[45:49]
        state["port"] = int.from_bytes(req[49:51], "big")
        state["target_ip"], state["target_port"] = req[51:55], int.from_bytes(req[55:57], "big")
        print("settings: ip %s port %d target %s:%d" % (socket.inet_ntoa(state["ip"]), state["port"],
              socket.inet_ntoa(state["target_ip"]), state["target_port"]), flush=True)
        threading.Thread(target=tcp_session, args=(socket.inet_ntoa(state["target_ip"]), state["target_port"]),
                         daemon=True).start()
        return close_frame(head + bytes([0xF1, 0, 1, 0]))
    return None


def read_exact(conn, n):
    data = b""
    while len(data) < n:
        chunk = conn.recv(n - len(data))
        if not chunk:
            raise EOFError
        data += chunk
    return data


def tcp_session(target_ip, target_port):
    """One upgrade connection to the target of each settings frame."""
    for _ in range(60):
        try:
            conn = socket.socket()
            conn.bind(("127.0.0.1", 0))
            conn.connect((target_ip, target_port))
            break
        except OSError:
            conn.close()
            time.sleep(0.5)
    else:
        return
    image = bytearray()
    try:
        while True:
            head = read_exact(conn, 8)
            frame = head + read_exact(conn, head[6] * 256 + head[7] + 3)
            cmd = frame[5]
            if cmd == 0xF2:
                body = bytes([state["type"]]) + field(name) + field(firmware)
            elif cmd == 0xF3:
                body = name.encode("ascii")
                image.clear()
            elif cmd == 0xF4:
                length = int.from_bytes(frame[8:12], "big")
                remain = frame[12] * 256 + frame[13]
                image += frame[14:14 + frame[6] * 256 + frame[7] - 6]
                if remain == 0:
                    with open(output, "wb") as f:
                        f.write(image)
                    print("firmware received: %d bytes of %d" % (len(image), length), flush=True)
                body = b""
            else:
                continue
            conn.sendall(close_frame(bytes([0x55, 0, 0, 0, 0, cmd]) + len(body).to_bytes(2, "big") + body))
    except (EOFError, OSError):
        conn.close()


udp = socket.socket(socket.AF_INET, socket.SOCK_DGRAM)
udp.bind(("127.0.0.1", 65433))
print("device %s %s listening on 127.0.0.1:65433" % (name, firmware), flush=True)
while True:
    req, sender = udp.recvfrom(2048)
    if len(req) > 13 and req[0] == 0x55:
        reply = udp_reply(req)
        if reply:
            udp.sendto(reply, (sender[0], 65432))
