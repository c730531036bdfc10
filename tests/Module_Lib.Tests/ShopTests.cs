/*
 * Checks the shop item registry keyed by shopId and the per-shop purchase counts kept as JSON
 * text. Items are found by shopId, and a duplicate id is rejected without changing the list.
 * Purchase data is loaded with StrToObject, and its text is rewritten after each change.
 */
using System;
using Module_Lib.Define;
using Xunit;

namespace Module_Lib.Tests
{
    public class ShopTests
    {
        [Fact]
        public void ShopItemsByShopId()
        {
            var shop = new Shop();
            var first = new ShopItem { shopId = 1, itemId = 1001010, count = 5, price = 100, currencyType = CurrencyType.Gold };
            shop.AddShopItem(first);
            shop.AddShopItem(new ShopItem { shopId = 2, itemId = 1001020 });
            Assert.Same(first, shop.GetShopItem(1));
            Assert.Null(shop.GetShopItem(9));
            Assert.Equal(2, shop.GetShopItemList().Count);
            // A second item with shopId 1 throws ArgumentException while the list still holds two
            // items, so a failed add leaves the shop unchanged.
            Assert.Throws<ArgumentException>(() => shop.AddShopItem(new ShopItem { shopId = 1 }));
            Assert.Equal(2, shop.GetShopItemList().Count);

            // Changing the clone's price leaves the original at 100, while the clone carries the
            // other fields across.
            var clone = first.Clone();
            clone.price = 1;
            Assert.Equal((1001010, 5, CurrencyType.Gold, 100), (clone.itemId, clone.count, clone.currencyType, first.price));
        }

        [Fact]
        public void BuyCountsKeptInJson()
        {
            var data = new ShopData_Market { BuyItemDataJson = "{\"5\":2}" };
            // StrToObject loads the counts. AddBuyShopCount adds to an existing count (2 + 3 = 5)
            // or starts a new one, and the JSON is rewritten at once with string keys. An unknown
            // shop id reads as 0.
            data.StrToObject();
            Assert.Equal(2, data.GetBuyShopCount(5));
            data.AddBuyShopCount(5, 3);
            data.AddBuyShopCount(6, 1);
            Assert.Equal(5, data.GetBuyShopCount(5));
            Assert.Equal(0, data.GetBuyShopCount(7));
            Assert.Equal("{\"5\":5,\"6\":1}", data.BuyItemDataJson);

            // Mysterious shop data reads the same JSON shape as market data. ResetBuyData clears
            // both the counts and the text, leaving {}.
            var loaded = new ShopData_Mysterious { BuyItemDataJson = data.BuyItemDataJson };
            loaded.StrToObject();
            Assert.Equal(1, loaded.GetBuyShopCount(6));
            loaded.ResetBuyData();
            Assert.Equal("{}", loaded.BuyItemDataJson);
            Assert.Equal(0, loaded.GetBuyShopCount(5));
        }
    }
}
