/*
 * Deserializes one search item with Json.NET and checks that SearchItem unwraps each one-element
 * array into a plain field. It also checks that nested arrays become nested objects and that
 * quoted text becomes bool, int and double values.
 */
using DriverIncentiveProgram_Telnoren.Classes;
using Newtonsoft.Json;
using Xunit;

namespace DriverIncentiveProgram.Tests
{
    public class SearchItemTests
    {
        // One item of a findItemsByKeywords answer: every value is a one-element array.
        private const string Item = @"{
            ""itemId"": [""110012345678""], ""title"": [""Trucker Thermos""], ""subtitle"": [""Keeps coffee hot""],
            ""galleryURL"": [""http://127.0.0.1/img/110012345678.png""], ""topRatedListing"": [""true""],
            ""primaryCategory"": [{""categoryId"": [""267""], ""categoryName"": [""Books""]}],
            ""sellingStatus"": [{""currentPrice"": [{""@currencyId"": ""USD"", ""__value__"": ""19.99""}], ""bidCount"": [""3""]}]
        }";

        [Fact]
        public void OneElementArraysBecomeFieldsAndNestedObjects()
        {
            SearchItem item = JsonConvert.DeserializeObject<SearchItem>(Item);

            Assert.Equal("110012345678", item.ItemID);
            Assert.Equal("Trucker Thermos", item.Title);
            Assert.Equal("Keeps coffee hot", item.Subtitle);
            // The quoted "true" must become a bool, and the quoted category ID and bid count must
            // become ints.
            Assert.True(item.TopRatedListing);
            Assert.Equal(267, item.PrimaryCategory.CategoryID);
            Assert.Equal("Books", item.PrimaryCategory.CategoryName);
            // The currency comes from the "@currencyId" key and the amount from "__value__", both
            // inside the currentPrice array of sellingStatus.
            Assert.Equal("USD", item.SellingStatus.CurrentPrice.CurrencyID);
            Assert.Equal(19.99, item.SellingStatus.CurrentPrice.Value);
            Assert.Equal(3, item.SellingStatus.bidCount);
        }
    }
}
