#!/usr/bin/env python3
"""Stand-in for the mail server (SMTP) that the scheduler sends its mails through.

Listens on 127.0.0.1 and keeps every message it receives as one .eml file (the raw message as sent)
in a folder, so that a run can read what was sent.
Usage: smtp_server.py FOLDER [PORT]   (default port 2525, the one App.config names)
"""
import os
import socketserver
import sys
import time

FOLDER = sys.argv[1]
PORT = int(sys.argv[2]) if len(sys.argv) > 2 else 2525


class SmtpHandler(socketserver.StreamRequestHandler):
    def reply(self, line):
        self.wfile.write((line + "\r\n").encode("ascii"))

    def handle(self):
        sender, recipients = None, []
        self.reply("220 localhost SMTP stand-in ready")
        while True:
            line = self.rfile.readline()
            if not line:
                return
            command = line.decode("utf-8", "replace").strip()
            verb = command[:4].upper()
            if verb in ("HELO", "EHLO"):
                self.reply("250 localhost")
            elif verb == "MAIL":
                sender, recipients = command[10:].strip(), []
                self.reply("250 OK")
            elif verb == "RCPT":
                recipients.append(command[8:].strip())
                self.reply("250 OK")
            elif verb == "DATA":
                self.reply("354 End data with <CR><LF>.<CR><LF>")
                lines = []
                while True:
                    data = self.rfile.readline()
                    if not data or data in (b".\r\n", b".\n"):
                        break
                    lines.append(data[1:] if data.startswith(b"..") else data)
                self.save(sender, recipients, b"".join(lines))
                self.reply("250 OK: queued")
            elif verb == "RSET":
                sender, recipients = None, []
                self.reply("250 OK")
            elif verb == "NOOP":
                self.reply("250 OK")
            elif verb == "QUIT":
                self.reply("221 Bye")
                return
            else:
                self.reply("502 Command not implemented")

    def save(self, sender, recipients, message):
        name = "%d-%d.eml" % (time.time_ns(), os.getpid())
        header = "X-Envelope-From: %s\r\nX-Envelope-To: %s\r\n" % (sender, ", ".join(recipients))
        with open(os.path.join(FOLDER, name + ".part"), "wb") as f:
            f.write(header.encode("utf-8") + message)
        os.rename(os.path.join(FOLDER, name + ".part"), os.path.join(FOLDER, name))


class Server(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    os.makedirs(FOLDER, exist_ok=True)
    with Server(("127.0.0.1", PORT), SmtpHandler) as server:
        server.serve_forever()
