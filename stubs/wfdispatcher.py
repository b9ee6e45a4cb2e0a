#!/usr/bin/env python3
"""Stand-in for the dispatcher server that DispatchAgent talks to; the real server is a host that
these machines lack. It serves only what the agent calls: HEAD /retrievep.aspx, and the SOAP 1.1
operations of the agent's ASMX proxy, POSTed to any path. Its state lives in memory, read at the
start from a JSON file (see wfdispatcher.sample.json); it prints one line for each call it takes.

    python3 stubs/wfdispatcher.py PORT STATE.json
"""
import json
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.etree import ElementTree
from xml.sax.saxutils import escape

NS = "http://welsarix/services/"
SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
QUEUES = {"GetEmailQueue": "1", "GetHttpQueue": "3", "GetFtpQueue": "4", "GetFileQueue": "5",
          "GetPrintQueue": "6", "GetInternalQueue": "11"}
LOG_BATCH = 2

lock = threading.Lock()
state = {}


def say(line):
    print(line, flush=True)


def text(value):
    return "true" if value is True else "false" if value is False else escape(str(value))


def call(op, args):
    """Runs one operation on the state; returns the inner XML of its Result element, or None."""
    if op in QUEUES:
        queue = state["queues"].get(QUEUES[op], [])
        job = queue.pop(0) if queue else None
        say("%s %s" % (op, job or "empty"))
        return None if job is None else "<TransactID>%s</TransactID>" % escape(job)
    if op == "SendMessage":
        job = args.find("{%s}qjob/{%s}TransactID" % (NS, NS)).text
        state["sent"].append([job, int(args.findtext("{%s}type" % NS))])
        say("sent %s type %s" % tuple(state["sent"][-1]))
        return text(True)
    if op == "QuerySchedule":
        waiting = sum(len(jobs) for jobs in state["queues"].values())
        say("QuerySchedule %d waiting" % waiting)
        return "%d jobs waiting" % waiting
    if op == "PurgeItems":
        debug = args.findtext("{%s}debug" % NS) == "true"
        items = list(state["purgeItems"])
        if not debug:
            state["purgeItems"] = []
        say("PurgeItems %d debug %s" % (len(items), text(debug)))
        return "".join('<anyType xsi:type="xsd:string">%s</anyType>' % escape(i) for i in items)
    if op == "AutoSync":
        state["syncs"] += 1
        say("AutoSync %d" % state["syncs"])
        return None
    if op in ("PurgeActionLogs", "PurgeErrLogs"):
        key = "actionLogs" if op == "PurgeActionLogs" else "errLogs"
        state[key] = max(0, state[key] - LOG_BATCH)
        say("%s %d left" % (op, state[key]))
        return text(state[key] > 0)
    raise KeyError(op)


class Handler(BaseHTTPRequestHandler):
    def do_HEAD(self):
        say("HEAD %s" % self.path)
        self.send_response(200 if self.path.lower() == "/retrievep.aspx" else 404)
        self.send_header("Content-Length", "0")
        self.end_headers()

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        request = ElementTree.fromstring(body).find("{%s}Body" % SOAP)[0]
        op = request.tag.split("}")[1]
        try:
            with lock:
                result = call(op, request)
            status = 200
            inner = '<%sResponse xmlns="%s">%s</%sResponse>' % (
                op, NS, "" if result is None else "<%sResult>%s</%sResult>" % (op, result, op), op)
        except Exception as ex:
            say("fault %s: %r" % (op, ex))
            status = 500
            inner = "<soap:Fault><faultcode>soap:Server</faultcode><faultstring>%s</faultstring></soap:Fault>" % escape(repr(ex))
        reply = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="%s" '
                 'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">'
                 '<soap:Body>%s</soap:Body></soap:Envelope>' % (SOAP, inner)).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    with open(sys.argv[2]) as f:
        state = json.load(f)
    state.setdefault("sent", [])
    state.setdefault("syncs", 0)
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
    say("listening on 127.0.0.1:%s" % sys.argv[1])
    server.serve_forever()
