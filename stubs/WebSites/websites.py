#!/usr/bin/env python3
"""Stand-in for the web sites and the update web service that AlmeRa and IndexDll talk to.

A small HTTP server on 127.0.0.1 that the programs use as their proxy (http_proxy), so the
addresses in the code stay as they are. Every answer is computed from the request and the
data files beside this script (accounts.json, words.txt, versions.json); with --files DIR it
also serves the files of DIR under /files/. Anything else gets 404.

    python3 websites.py PORT [--files DIR]
"""
import datetime
import html
import json
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
PAGE_SIZE = 200
MAX_SUGGESTIONS = 10
FILES_DIR = None


def load_json(name):
    with open(os.path.join(HERE, name), encoding='utf-8') as f:
        return json.load(f)


def accounts():
    return load_json('accounts.json')['accounts']


def account_by(key, value):
    return next((a for a in accounts() if a[key] == value), None)


def suggestions(query):
    """Words of the word list that contain the query, at most ten; none for an empty query."""
    if not query:
        return []
    with open(os.path.join(HERE, 'words.txt'), encoding='utf-8') as f:
        words = [w.strip() for w in f if w.strip()]
    return [w for w in words if query in w][:MAX_SUGGESTIONS]


def page(body):
    return '<html><head><meta http-equiv="Content-Type" content="text/html; charset=gb2312" /></head><body>%s</body></html>' % body


def nick_page(query):
    """taodake.com: the nick comes GB2312-encoded; a known nick gets the link whose href holds its id."""
    nick = parse_qs(query, encoding='gb2312').get('username', [''])[0]
    account = account_by('nick', nick)
    if account is None:
        return page('<dl><dt><div>没有找到该用户</div></dt></dl>')
    href = 'http://rate.taobao.com/user-rate-%s.htm' % account['id']
    return page('<dl><dt><div><strong><a href="%s">%s</a></strong></div></dt></dl>' % (href, html.escape(nick)))


def period_tables(account):
    items = []
    for name, (total, deducted) in zip(['最近一周', '最近一月', '最近半年', '半年以前'], account['periods']):
        cells = [name, '好评', '中评', '差评', '总数', str(total), '扣分', str(deducted)]
        items.append('<li><table><tr>%s</tr></table></li>' % ''.join('<td>%s</td>' % c for c in cells))
    return '<div id="J_show_list"><ul>%s</ul></div>' % ''.join(items)


def dsr_block(account):
    items = []
    for name, (score, count) in zip(['宝贝与描述相符', '卖家的服务态度', '卖家发货的速度'], account['dsr']):
        items.append('<li><div class="item-scrib"><span>%s</span><em title="%s分">%s</em></div>'
                     '<div class="count"><div><div><span>共</span><span>%d</span></div></div></div></li>'
                     % (name, score, score, count))
    return '<div id="sixmonth"><ul>%s</ul></div>' % ''.join(items)


def rate_page(account_id):
    """rate.taobao.com/user-rate-{id}.htm in the buyer, seller, mall or blocked shape."""
    account = account_by('id', account_id)
    if account is None:
        return None
    if account['kind'] == 'blocked':
        return page('<div class="error">该用户已被查封！</div>')
    authen = account['authen']
    if account['kind'] == 'buyer':
        auth_dd = '<dd><a href="#"><img title="%s" /></a></dd>' % authen if authen else '<dd></dd>'
        head = ('<div class="skin-gray"><div><div>个人信息</div><div><dl><dt>会员</dt><dd>%s</dd><dd>%s&nbsp;</dd>%s</dl></div></div></div>'
                % (html.escape(account['nick']), account['area'], auth_dd))
        rate = ('<div id="seller-rate"><h3>买家信用</h3><h4>信用度：<em>%d</em></h4></div>'
                '<ul><li class="credit"><a href="#">%s</a></li></ul>' % (account['credit'], account['level']))
        extra = ''
    else:
        head = ('<div class="skin-gray"><div><div><ul><li>掌柜：%s</li><li>所在地区：%s&nbsp;</li></ul></div></div></div>'
                '<ul class="quality"><li><a href="#"><img title="%s" /></a></li></ul>'
                % (html.escape(account['nick']), account['area'], authen or '暂无认证'))
        rate = ('<div id="seller-rate"><h3>卖家信用评价展示</h3><h4>信用度：<em>%d</em></h4></div>'
                '<ul class="sep"><li>卖家信用：%s</li><li>买家信用：%s</li></ul>'
                % (account['credit'], account['level'], account['buyer_credit']))
        extra = dsr_block(account)
        if account['kind'] == 'mall':
            extra += '<div id="sn-bg"></div>'
    body = head + rate + '<input type="hidden" id="monthuserid" value="%s" />' % account['id'] + period_tables(account) + extra
    return page(body)


def profile_page(account_id):
    account = account_by('id', account_id)
    if account is None:
        return None
    registered = datetime.date.today() - datetime.timedelta(days=account['registered_days_ago'])
    items = ['<li>昵称：%s</li>' % html.escape(account['nick']), '<li>性别：保密</li>', '<li>生日：保密</li>',
             '<li>所在地：%s</li>' % account['area'], '<li>星座：保密</li>', '<li>血型：保密</li>',
             '<li>注册时间：%s</li>' % registered.isoformat()]
    return page('<div id="NameCard"><ul>%s</ul></div>' % ''.join(items))


def rate_list_page(query):
    """One page of an account's ratings of one kind: result 1 good, 0 neutral, -1 bad."""
    args = parse_qs(query)
    account = account_by('id', args.get('user_id', [''])[0])
    if account is None:
        return None
    kind = {'1': 'good', '0': 'neutral', '-1': 'bad'}.get(args.get('result', [''])[0])
    number = int(args.get('page', ['1'])[0])
    if kind is None or number < 1:
        return None
    on_page = max(0, min(PAGE_SIZE, account['ratings'][kind] - (number - 1) * PAGE_SIZE))
    rows = ''.join('<li class="rate-item">评价 %d</li>' % i for i in range(on_page))
    return page('<ul class="rate-list">%s</ul>' % rows)


def search_page(query):
    """s.taobao.com/search: the related searches of the query."""
    words = suggestions(parse_qs(query).get('q', [''])[0])
    dd = ''.join('<dd><a href="/search?q=%s">%s</a></dd>' % (w, w) for w in words)
    return page('<dl class="related-search"><dt>您是不是想找</dt>%s</dl>' % dd)


def taobao_suggest(query):
    args = parse_qs(query)
    words = suggestions(args.get('q', [''])[0])
    pairs = ','.join('["%s","%d"]' % (w, 100 - i) for i, w in enumerate(words))
    return '%s({"result":[%s]})' % (args.get('callback', ['callback'])[0], pairs)


def baidu_suggest(query):
    wd = parse_qs(query).get('wd', [''])[0]
    words = suggestions(wd)
    return 'window.bdsug.sug({q:"%s",p:false,s:[%s]});' % (wd, ','.join('"%s"' % w for w in words))


def sogou_suggest(query):
    key = parse_qs(query).get('key', [''])[0]
    words = suggestions(key)
    return 'window.sogou.sug(["%s",[%s],["0;0;0;0"],[]],-1);' % (key, ','.join('"%s"' % w for w in words))


def soso_suggest(query):
    """Items joined by "0\\n0" between a leading "smart0" and a trailing "0"; empty when none."""
    words = suggestions(parse_qs(query).get('w', [''])[0])
    return 'smart0' + '0\n0'.join(words) + '0' if words else ''


def update_service(body):
    """SOAP 1.1 GetVerNumer(fileName): the version versions.json gives for the file name."""
    match = re.search(r'<fileName>(.*?)</fileName>', body, re.S)
    name = html.unescape(match.group(1)) if match else ''
    version = load_json('versions.json').get(name, '')
    return ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" '
            'xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">'
            '<soap:Body><GetVerNumerResponse xmlns="http://tempuri.org/"><GetVerNumerResult>%s</GetVerNumerResult>'
            '</GetVerNumerResponse></soap:Body></soap:Envelope>' % html.escape(version))


class Handler(BaseHTTPRequestHandler):
    protocol_version = 'HTTP/1.0'

    def log_message(self, fmt, *args):
        sys.stderr.write('websites: ' + (fmt % args) + '\n')

    def target(self):
        parts = urlsplit(self.path)
        host = (parts.hostname or self.headers.get('Host', '')).split(':')[0].lower()
        return host, parts.path, parts.query

    def send(self, status, text, content_type, encoding):
        data = text.encode(encoding) if isinstance(text, str) else text
        self.send_response(status)
        self.send_header('Content-Type', content_type + ('; charset=' + encoding if encoding else ''))
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        if self.command != 'HEAD':
            self.wfile.write(data)

    def not_found(self):
        self.send(404, 'not found', 'text/plain', 'utf-8')

    def do_GET(self):
        host, path, query = self.target()
        gbk = lambda text: self.send(200, text, 'text/html', 'gb2312') if text is not None else self.not_found()
        utf8 = lambda text: self.send(200, text, 'text/javascript', 'utf-8')
        match = re.fullmatch(r'/user-rate-(\w+)\.htm', path)
        profile = re.fullmatch(r'/member/user-profile-(\w+)\.htm', path)
        if FILES_DIR and path.startswith('/files/'):
            name = os.path.basename(unquote(path))
            full = os.path.join(FILES_DIR, name)
            if name and os.path.isfile(full):
                with open(full, 'rb') as f:
                    return self.send(200, f.read(), 'application/octet-stream', None)
            return self.not_found()
        if host == 'www.taodake.com' and path == '/taobao_ny.php':
            return gbk(nick_page(query))
        if host == 'rate.taobao.com' and match:
            return gbk(rate_page(match.group(1)))
        if host == 'rate.taobao.com' and path == '/member_rate.htm':
            return gbk(rate_list_page(query))
        if host == 'member1.taobao.com' and profile:
            return gbk(profile_page(profile.group(1)))
        if host == 's.taobao.com' and path == '/search':
            return gbk(search_page(query))
        if host == 'suggest.taobao.com' and path == '/sug':
            return utf8(taobao_suggest(query))
        if host == 'suggestion.baidu.com' and path == '/su':
            return utf8(baidu_suggest(query))
        if host == 'w.sugg.sogou.com' and path == '/sugg/ajaj_json.jsp':
            return utf8(sogou_suggest(query))
        if host == 'www.soso.com' and path == '/smart_web.q':
            return utf8(soso_suggest(query))
        self.not_found()

    do_HEAD = do_GET

    def do_POST(self):
        host, path, query = self.target()
        body = self.rfile.read(int(self.headers.get('Content-Length', '0'))).decode('utf-8', 'replace')
        if host == 'update.toolsite.example' and path == '/UpDate.asmx':
            return self.send(200, update_service(body), 'text/xml', 'utf-8')
        self.not_found()


def main(argv):
    global FILES_DIR
    if len(argv) < 2:
        sys.exit('usage: websites.py PORT [--files DIR]')
    if '--files' in argv:
        FILES_DIR = os.path.abspath(argv[argv.index('--files') + 1])
    server = ThreadingHTTPServer(('127.0.0.1', int(argv[1])), Handler)
    server.daemon_threads = True
    print('websites: listening on 127.0.0.1:%s' % argv[1], flush=True)
    server.serve_forever()


if __name__ == '__main__':
    main(sys.argv)
