#!/usr/bin/env python3
"""Stand-in for the sensor cloud server (http://sensor-cloud.example/api/...), which can't be had
here: it holds the companies' accounts, e-mail lists, sensors, relays and display boards, and stands
in for the field devices. Only the routes that the program calls are served.

    python3 sensor_cloud.py DATA_FILE PORT

It listens on 127.0.0.1; the program reaches it with http_proxy=http://127.0.0.1:PORT, so requests
come in proxy form and are routed on the path of their URL. The state lives in memory, starting from
the data file, where each sensor's earlier readings are given in seconds before start-up. A sensor
marked online reports its latest value again every few seconds; an offline one stops at its last
reading. A display board (sid starting with 'M') shows the readings of the sensor it is bound to.
"""
import json
import secrets
import sys
import threading
import time
from datetime import date, datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

TIME_FORMAT = '%Y/%m/%d,%H:%M:%S'
DATE_FORMAT = '%Y/%m/%d'
REPORT_SECONDS = 5
ROW_FIELDS = ('PV', 'IH', 'IL', 'EH', 'EL', 'CR', 'DP', 'CHL')


class NotFound(Exception):
    pass


def show_time(seconds):
    return datetime.fromtimestamp(seconds).strftime(TIME_FORMAT)


def read_time(text):
    return datetime.strptime(text, TIME_FORMAT).timestamp()


class Cloud:
    def __init__(self, data):
        self.lock = threading.Lock()
        self.companies = {company['cid']: company for company in data['companies']}
        start = int(time.time())
        for company in self.companies.values():
            for sensor in company['sensors']:
                sensor['readings'] = sorted([start - ago, value] for ago, value in sensor.get('history', []))

    def company(self, q):
        if q.get('cid') not in self.companies:
            raise NotFound('unknown company')
        return self.companies[q['cid']]

    def sensor(self, q):
        for sensor in self.company(q)['sensors']:
            if sensor['sid'] == q.get('sid'):
                return sensor
        raise NotFound('unknown sensor')

    def source(self, company, sensor):
        """The sensor whose readings a sensor shows: a display board's bound sensor, else itself."""
        if 'monitor' not in sensor:
            return sensor
        return self.sensor({'cid': company['cid'], 'sid': sensor['monitor']['bind']})

    def advance(self):
        """Online sensors report their latest value again every few seconds, up to now."""
        now = time.time()
        for company in self.companies.values():
            for sensor in company['sensors']:
                readings = sensor['readings']
                while sensor.get('online') and readings and readings[-1][0] + REPORT_SECONDS <= now:
                    readings.append([readings[-1][0] + REPORT_SECONDS, readings[-1][1]])

    # account
    def login(self, q):
        for company in self.companies.values():
            for member in company['members']:
                if member['subid'] == q.get('account') and member['pwd'] == q.get('pwd'):
                    start = datetime.strptime(company['Startdate'], DATE_FORMAT).date()
                    end = datetime.strptime(company['Enddate'], DATE_FORMAT).date()
                    return {'Respond_status': 'LoginOK', 'cid': company['cid'], 'token': secrets.token_hex(16),
                            'Startdate': company['Startdate'], 'Enddate': company['Enddate'],
                            'supervisor': member['supervisor'],
                            'AccountStatus': 'allow' if start <= date.today() <= end else 'deny'}
        return {'Respond_status': 'LoginFail'}

    def member_info(self, company, member):
        return dict(member, cid=company['cid'])

    def members(self, company):
        return [self.member_info(company, member) for member in company['members']]

    def member(self, company, subid):
        for member in company['members']:
            if member['subid'] == subid:
                return member
        raise NotFound('unknown account')

    def password(self, q):
        company = self.company(q)
        member = self.member(company, q.get('account'))
        if 'pwd' in q:
            member['pwd'] = q['pwd']
        return self.member_info(company, member)

    def account_search(self, q):
        return self.members(self.company(q))

    def account_insert(self, q):
        company = self.company(q)
        taken = any(m['subid'] == q['subid'] for c in self.companies.values() for m in c['members'])
        if not taken:
            company['members'].append({'subid': q['subid'], 'pwd': q['pwd'], 'supervisor': q['supervisor']})
        return self.members(company)

    def account_delete(self, q):
        company = self.company(q)
        company['members'].remove(self.member(company, q.get('subid')))
        return self.members(company)

    def account_update(self, q):
        company = self.company(q)
        self.member(company, q.get('subid'))['supervisor'] = q['supervisor']
        return self.members(company)

    # email
    def email(self, company, address):
        for entry in company['emails']:
            if entry['email'] == address:
                return entry
        raise NotFound('unknown email')

    def emails(self, company):
        return [dict(entry, cid=company['cid']) for entry in company['emails']]

    def email_search(self, q):
        return self.emails(self.company(q))

    def email_insert(self, q):
        company = self.company(q)
        next_id = max([int(entry['ID']) for entry in company['emails']] + [0]) + 1
        company['emails'].append({'ID': str(next_id), 'email': q['email'], 'undelete': '0', 'receive': '1'})
        return self.emails(company)

    def email_delete(self, q):
        company = self.company(q)
        entry = self.email(company, q.get('email'))
        if entry['undelete'] == '1':
            raise PermissionError('this email can not be deleted')
        company['emails'].remove(entry)
        return self.emails(company)

    def email_update(self, q):
        company = self.company(q)
        entry = self.email(company, q.get('email'))
        if 're_email' in q:
            entry['email'] = q['re_email']
        if 'receive' in q:
            entry['receive'] = q['receive']
        return self.emails(company)

    # sensor
    def sensor_search(self, q):
        company = self.company(q)
        return [{'cid': company['cid'], 'sid': s['sid'], 'sname': s['sname'], 'relayname': s.get('relayname', ''),
                 'device': s.get('device', '')} for s in company['sensors']]

    def sensor_current(self, q):
        company = self.company(q)
        current = []
        for sensor in company['sensors']:
            source = self.source(company, sensor)
            latest = source['readings'][-1]
            states, modes = relay_parts(sensor)
            current.append({'sid': sensor['sid'], 's_name': sensor['sname'], 'type': source['type'],
                            'typename': source.get('typename', ''), 'type_replace': source.get('type_replace', False),
                            'value': latest[1], 'el': source['el'], 'eh': source['eh'], 'dp': source.get('dp', '0'),
                            'relay_status': states, 'auto_switch': modes, 'time': show_time(latest[0])})
        return {'cid': company['cid'], 'sensor': current}

    def sensor_data(self, q):
        company = self.company(q)
        sensor = self.sensor(q)
        source = self.source(company, sensor)
        start, end, interval = read_time(q['start']), read_time(q['end']), int(q['interval'])
        in_range = [r for r in source['readings'] if start <= r[0] <= end]
        kept = []
        for reading in in_range:
            if not kept or reading[0] - kept[-1][0] >= interval:
                kept.append(reading)
        return {'sid': sensor['sid'], 'number_of_all': len(in_range),
                'data': [{'value': v, 'dp': source.get('dp', '0'), 'time': show_time(t)} for t, v in kept]}

    # relay
    def relay_search(self, q):
        return sensor_relay(self.sensor(q))

    def relay_update(self, q):
        sensor = self.sensor(q)
        sensor['relay'] = q['relay'] + '_' + q['switch']
        return sensor_relay(sensor)

    # display board
    def device_monitor(self, company, sensor):
        if 'monitor' not in sensor:
            raise NotFound('not a display board')
        return dict(sensor['monitor'], bindRow=str(len(self.source(company, sensor)['type'])))

    def device_data(self, q):
        return self.device_monitor(self.company(q), self.sensor(q))

    def device_update(self, q):
        company = self.company(q)
        sensor = self.sensor(q)
        self.device_monitor(company, sensor)
        monitor = sensor['monitor']
        if 'display' in q:
            self.sensor({'cid': company['cid'], 'sid': q['display']})
            monitor['bind'] = q['display']
        if 'SW' in q:
            monitor['SW'] = q['SW']
        if 'localname' in q:
            monitor['localname'] = q['localname']
        for field in ROW_FIELDS:
            if field in q:
                monitor['row'][int(q['row']) - 1][field] = q[field]
        return self.device_monitor(company, sensor)


def relay_parts(sensor):
    if 'relay' not in sensor:
        return '', ''
    states, modes = sensor['relay'].split('_')
    return states, modes


def sensor_relay(sensor):
    if 'relay' not in sensor:
        raise NotFound('no relays')
    return sensor['relay']


ROUTES = {
    '/api/account/login': Cloud.login,
    '/api/account/password': Cloud.password,
    '/api/account/search': Cloud.account_search,
    '/api/account/insert': Cloud.account_insert,
    '/api/account/delete': Cloud.account_delete,
    '/api/account/update': Cloud.account_update,
    '/api/email/search': Cloud.email_search,
    '/api/email/insert': Cloud.email_insert,
    '/api/email/delete': Cloud.email_delete,
    '/api/email/update': Cloud.email_update,
    '/api/sensor/search': Cloud.sensor_search,
    '/api/sensor/current': Cloud.sensor_current,
    '/api/sensor/data': Cloud.sensor_data,
    '/api/relay/search': Cloud.relay_search,
    '/api/relay/update': Cloud.relay_update,
    '/api/Device/data': Cloud.device_data,
    '/api/Device/update': Cloud.device_update,
}


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.1'
    cloud = None

    def do_GET(self):
        self.answer({})

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        self.answer({k: v[0] for k, v in parse_qs(body).items()})

    def answer(self, form):
        url = urlsplit(self.path)
        # A password is read from a form body only, never from the URL.
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items() if k != 'pwd'}
        q.update(form)
        route = ROUTES.get(url.path)
        status = 200
        try:
            if route is None:
                raise NotFound('no such route')
            with self.cloud.lock:
                self.cloud.advance()
                result = route(self.cloud, q)
        except NotFound as e:
            status, result = 404, str(e)
        except PermissionError as e:
            status, result = 403, str(e)
        except (KeyError, ValueError, IndexError) as e:
            status, result = 400, 'bad request: %s' % e
        body = (result if isinstance(result, str) else json.dumps(result, ensure_ascii=False)).encode('utf-8')
        self.send_response(status)
        self.send_header('Content-Type', 'text/plain; charset=utf-8' if isinstance(result, str) else 'application/json; charset=utf-8')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):
        pass


def main():
    with open(sys.argv[1], encoding='utf-8') as f:
        Handler.cloud = Cloud(json.load(f))
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[2])), Handler)
    print('sensor cloud stand-in on 127.0.0.1:%d' % server.server_address[1], flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main()
