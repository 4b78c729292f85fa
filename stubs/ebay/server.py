# Stand-in for the eBay Finding service (findItemsByKeywords, findItemsByCategory), used here because the
# real service can't be reached from this machine. Answers in the Finding service's JSON shape from
# items.json beside this file, and serves a blank placeholder picture for each item's gallery URL.
# Usage: python3 stubs/ebay/server.py [--port N]   (binds 127.0.0.1, default port 55480)
import argparse
import json
import os
import struct
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlparse

ITEMS = json.load(open(os.path.join(os.path.dirname(os.path.abspath(__file__)), 'items.json')))


def blank_png(size=64):
    def chunk(kind, data):
        return struct.pack('>I', len(data)) + kind + data + struct.pack('>I', zlib.crc32(kind + data))
    rows = b''.join(b'\x00' + b'\xff' * (3 * size) for _ in range(size))
    return (b'\x89PNG\r\n\x1a\n' + chunk(b'IHDR', struct.pack('>IIBBBBB', size, size, 8, 2, 0, 0, 0))
            + chunk(b'IDAT', zlib.compress(rows)) + chunk(b'IEND', b''))


PNG = blank_png()


def money(value):
    return [{'@currencyId': 'USD', '__value__': value}]


def finding_item(item, base):
    return {
        'itemId': [item['itemId']],
        'title': [item['title']],
        'subtitle': [item['subtitle']],
        'globalId': ['EBAY-US'],
        'primaryCategory': [{'categoryId': [str(item['categoryId'])], 'categoryName': [item['categoryName']]}],
        'galleryURL': ['%s/img/%s.png' % (base, item['itemId'])],
        'viewItemURL': ['%s/item/%s' % (base, item['itemId'])],
        'location': ['Columbia,SC,USA'],
        'country': ['US'],
        'shippingInfo': [{'shippingServiceCost': money(item['shipping']), 'shippingType': ['Flat'],
                          'shipToLocations': ['US']}],
        'sellingStatus': [{'currentPrice': money(item['price']), 'convertedCurrentPrice': money(item['price']),
                           'sellingState': ['Active'], 'timeLeft': ['P7DT0H0M0S']}],
        'listingInfo': [{'buyItNowAvailable': ['true' if item['buyItNow'] else 'false'],
                         'listingType': ['FixedPrice' if item['buyItNow'] else 'Auction']}],
        'condition': [{'conditionId': ['1000'], 'conditionDisplayName': ['New']}],
    }


def matches(operation, query, item):
    if operation == 'findItemsByKeywords':
        words = query.get('keywords', [''])[0].lower().split()
        text = (item['title'] + ' ' + item['subtitle']).lower()
        return bool(words) and all(word in text for word in words)
    return query.get('categoryId', [''])[0] == str(item['categoryId'])


class Handler(BaseHTTPRequestHandler):
    def send(self, status, kind, body):
        self.send_response(status)
        self.send_header('Content-Type', kind)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        url = urlparse(self.path)
        base = 'http://127.0.0.1:%d' % self.server.server_address[1]
        if url.path.startswith('/img/'):
            return self.send(200, 'image/png', PNG)
        query = parse_qs(url.query)
        operation = query.get('OPERATION-NAME', [''])[0]
        if operation not in ('findItemsByKeywords', 'findItemsByCategory'):
            return self.send(400, 'text/plain', b'Unsupported OPERATION-NAME')
        limit = int(query.get('paginationInput.entriesPerPage', ['100'])[0])
        found = [finding_item(i, base) for i in ITEMS if matches(operation, query, i)][:limit]
        answer = {operation + 'Response': [{
            'ack': ['Success'],
            'version': ['1.13.0'],
            'searchResult': [{'@count': str(len(found)), 'item': found}],
            'paginationOutput': [{'pageNumber': ['1'], 'entriesPerPage': [str(limit)], 'totalPages': ['1'],
                                  'totalEntries': [str(len(found))]}],
        }]}
        self.send(200, 'application/json', json.dumps(answer).encode())


if __name__ == '__main__':
    parser = argparse.ArgumentParser()
    parser.add_argument('--port', type=int, default=55480)
    port = parser.parse_args().port
    print('eBay Finding stand-in on http://127.0.0.1:%d' % port, flush=True)
    ThreadingHTTPServer(('127.0.0.1', port), Handler).serve_forever()
