-- Marketplace search: spSPO_EbayKeywordSearch and spSPO_EbayCategorySearch call the eBay Finding service
-- over HTTP from PL/Python. The service's base address comes from the database setting dip.ebay_url, e.g.
--   ALTER DATABASE driverpipelinedb SET dip.ebay_url = 'http://127.0.0.1:55480';
-- Rows have the columns of spSPO_EbayKeywordSearch_Result, lower case.
CREATE EXTENSION IF NOT EXISTS plpython3u;

-- One Finding call (operation, its search parameter's name and value); used by the two procedures below.
CREATE OR REPLACE FUNCTION ebay_finding(operation text, param text, value text)
RETURNS TABLE(id text, title text, subtitle text, price numeric, shipping numeric, buyitnow boolean,
              categoryid int, categoryname text, galleryurl text, itemurl text)
LANGUAGE plpython3u
AS $$
import json
import urllib.parse
import urllib.request

if value is None or not value.strip():
    return []
base = plpy.execute("SELECT current_setting('dip.ebay_url') AS url")[0]['url']
query = urllib.parse.urlencode({
    'OPERATION-NAME': operation,
    'SERVICE-VERSION': '1.13.0',
    'SECURITY-APPNAME': 'DriverIncentiveProgram',
    'RESPONSE-DATA-FORMAT': 'JSON',
    'REST-PAYLOAD': '',
    param: value.strip(),
    'paginationInput.entriesPerPage': '100',
})
with urllib.request.urlopen(base.rstrip('/') + '/services/search/FindingService/v1?' + query, timeout=20) as answer:
    response = json.load(answer)[operation + 'Response'][0]

def first(node, *path):
    for key in path:
        if not isinstance(node, dict) or key not in node:
            return None
        node = node[key]
        if isinstance(node, list):
            node = node[0] if node else None
    return node

rows = []
for item in (first(response, 'searchResult') or {}).get('item', []):
    listing_type = first(item, 'listingInfo', 'listingType')
    bin_available = first(item, 'listingInfo', 'buyItNowAvailable')
    category = first(item, 'primaryCategory', 'categoryId')
    rows.append({
        'id': first(item, 'itemId'),
        'title': first(item, 'title'),
        'subtitle': first(item, 'subtitle'),
        'price': first(item, 'sellingStatus', 'currentPrice', '__value__'),
        'shipping': first(item, 'shippingInfo', 'shippingServiceCost', '__value__'),
        'buyitnow': None if listing_type is None and bin_available is None
                    else bin_available == 'true' or listing_type in ('FixedPrice', 'StoreInventory'),
        'categoryid': int(category) if category is not None else None,
        'categoryname': first(item, 'primaryCategory', 'categoryName'),
        'galleryurl': first(item, 'galleryURL'),
        'itemurl': first(item, 'viewItemURL'),
    })
return rows
$$;

REVOKE EXECUTE ON FUNCTION ebay_finding(text, text, text) FROM PUBLIC;

CREATE OR REPLACE FUNCTION spspo_ebaykeywordsearch(keywords text)
RETURNS TABLE(id text, title text, subtitle text, price numeric, shipping numeric, buyitnow boolean,
              categoryid int, categoryname text, galleryurl text, itemurl text)
LANGUAGE sql
SECURITY DEFINER
AS $$ SELECT * FROM ebay_finding('findItemsByKeywords', 'keywords', keywords) $$;

CREATE OR REPLACE FUNCTION spspo_ebaycategorysearch(categoryid text)
RETURNS TABLE(id text, title text, subtitle text, price numeric, shipping numeric, buyitnow boolean,
              categoryid int, categoryname text, galleryurl text, itemurl text)
LANGUAGE sql
SECURITY DEFINER
AS $$ SELECT * FROM ebay_finding('findItemsByCategory', 'categoryId', categoryid) $$;

GRANT EXECUTE ON FUNCTION spspo_ebaykeywordsearch(text) TO PUBLIC;
GRANT EXECUTE ON FUNCTION spspo_ebaycategorysearch(text) TO PUBLIC;
