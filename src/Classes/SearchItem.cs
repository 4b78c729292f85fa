/*
 * Maps one search-result item from a JSON API whose values arrive wrapped in one-element arrays,
 * such as "title": ["Lamp"]. Most fields carry ConvertArrayToSingle, which takes the first element
 * and deserializes it into the field's own type, so nested classes like SellingStatus are
 * unwrapped level by level in the same way. CurrencyAmount, ItemAttribute and the Attribute list
 * are read without it, as plain values. Absent value-type fields keep their defaults (false, 0),
 * and absent reference-type fields stay null. Only reading is supported; writing falls back to the
 * default serialization.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace DriverIncentiveProgram_Telnoren.Classes
{
    [JsonObject(Id = "item", ItemNullValueHandling = NullValueHandling.Ignore)]
    public class SearchItem
    {
		/// <summary>
		/// No converter here: the whole JSON array is read as a list, one ItemAttribute per
		/// element.
		/// </summary>
		[JsonProperty(PropertyName = "attribute")]
		public List<ItemAttribute> Attribute;

		/// <summary>
		/// A wrapped string such as ["true"] is turned into a bool by ToObject. The string type
		/// argument does not limit this, because a converter applied through the attribute is used
		/// without CanConvert being asked.
		/// </summary>
		[JsonProperty(PropertyName = "autoPay"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool AutoPay;

		[JsonProperty(PropertyName = "charityId"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string CharityID;

		[JsonProperty(PropertyName = "compatibility"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string Compatibility;

		/// <summary>
		/// The first array element is an object, which ToObject turns into a Condition; that
		/// object's own fields are then unwrapped the same way.
		/// </summary>
		[JsonProperty(PropertyName = "condition"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public Condition Condition;

		[JsonProperty(PropertyName = "country"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string Country;

		[JsonProperty(PropertyName = "distance"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string Distance;

		[JsonProperty(PropertyName = "eBayPlusEnabled"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool EBayPlusEnabled;

		[JsonProperty(PropertyName = "eekStatus"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string EekStatus;

		[JsonProperty(PropertyName = "galleryPlusPictureURL"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string GalleryPlusPictureURL;

		[JsonProperty(PropertyName = "galleryURL"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string GalleryURL;

		[JsonProperty(PropertyName = "globalId"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string GlobalID;

		[JsonProperty(PropertyName = "isMultiVariationListing"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool IsMultiVariationListing;

		[JsonProperty(PropertyName = "itemId"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string ItemID;

		[JsonProperty(PropertyName = "listingInfo"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public ListingInfo ListingInfo;

		[JsonProperty(PropertyName = "location"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string Location;

		[JsonProperty(PropertyName = "paymentMethod"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string PaymentMethod;

		[JsonProperty(PropertyName = "pictureURLLarge"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string PictureURLLarge;

		[JsonProperty(PropertyName = "pictureURLSuperSize"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string PictureURLSuperSize;

		[JsonProperty(PropertyName = "postalCode"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string PostalCode;

		[JsonProperty(PropertyName = "primaryCategory"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public Category PrimaryCategory;

		[JsonProperty(PropertyName = "productId"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string ProductID;

		[JsonProperty(PropertyName = "returnsAccepted"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool ReturnsAccepted;

		[JsonProperty(PropertyName = "secondaryCategory"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public Category SecondaryCategory;

		[JsonProperty(PropertyName = "sellerInfo"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public SellerInfo SellerInfo;

		[JsonProperty(PropertyName = "sellingStatus"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public SellingStatus SellingStatus;

		[JsonProperty(PropertyName = "shippingInfo"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public ShippingInfo ShippingInfo;

		[JsonProperty(PropertyName = "storeInfo"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public Storefront StoreInfo;

		[JsonProperty(PropertyName = "subtitle"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string Subtitle;

		[JsonProperty(PropertyName = "title"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string Title;

		[JsonProperty(PropertyName = "topRatedListing"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool TopRatedListing;

		[JsonProperty(PropertyName = "viewItemURL"), JsonConverter(typeof(ConvertArrayToSingle<string>))] 
		public string ViewItemURL;
	}

	[JsonObject]
	public class Category
	{
		/// <summary>
		/// A wrapped digit string like ["12"] becomes 12. A non-numeric string makes ToObject
		/// throw, and the exception stops the whole item from being read.
		/// </summary>
		[JsonProperty(PropertyName = "categoryId"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public int CategoryID;

		[JsonProperty(PropertyName = "categoryName"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string CategoryName;
	}

	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class ShippingInfo
	{
		[JsonProperty(PropertyName = "shippingServiceCost"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public CurrencyAmount ShippingServiceCost;

		[JsonProperty(PropertyName = "shippingType"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string ShippingType;

		[JsonProperty(PropertyName = "shipToLocations"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string ShipToLocations;

		[JsonProperty(PropertyName = "expeditedShipping"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool ExpeditedShipping;

		[JsonProperty(PropertyName = "intermediatedShipping"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool IntermediatedShipping;

		[JsonProperty(PropertyName = "oneDayShippingAvailable"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool OneDayShippingAvailable;

		[JsonProperty(PropertyName = "handlingTime"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public int HandlingTime;
	}

	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class SellingStatus
	{
		[JsonProperty(PropertyName = "currentPrice"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public CurrencyAmount CurrentPrice;

		[JsonProperty(PropertyName = "convertedCurrentPrice"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public CurrencyAmount ConvertedCurrentPrice;

		[JsonProperty(PropertyName = "sellingState"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string SellingState;

		[JsonProperty(PropertyName = "timeLeft"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string TimeLeft;

		[JsonProperty(PropertyName = "bidCount"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public int bidCount;
	}

	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class ListingInfo
	{
		[JsonProperty(PropertyName = "bestOfferEnabled"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool BestOfferEnabled;

		[JsonProperty(PropertyName = "buyItNowAvailable"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool BuyItNowAvailable;

		[JsonProperty(PropertyName = "buyItNowPrice"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public CurrencyAmount BuyItNowPrice;

		[JsonProperty(PropertyName = "convertedBuyItNowPrice"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public CurrencyAmount ConvertedBuyItNowPrice;

		[JsonProperty(PropertyName = "startTime"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string StartTime;

		[JsonProperty(PropertyName = "endTime"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string EndTime;

		[JsonProperty(PropertyName = "listingType"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string ListingType;

		[JsonProperty(PropertyName = "gift"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool Gift;

		[JsonProperty(PropertyName = "watchCount"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public int WatchCount;
	}

	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class SellerInfo
	{
		[JsonProperty(PropertyName = "feedbackRatingStar"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string feedbackRatingStar;

		[JsonProperty(PropertyName = "feedbackScore"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public long feedbackScore;

		/// <summary>
		/// A wrapped ["99.5"] reads as 99.5.
		/// </summary>
		[JsonProperty(PropertyName = "positiveFeedbackPercent"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public double PositiveFeedbackPercent;

		[JsonProperty(PropertyName = "sellerUserName"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string SellerUserName;

		[JsonProperty(PropertyName = "topRatedSeller"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public bool TopRatedSeller;
	}

	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class Storefront
	{
		[JsonProperty(PropertyName = "storeName"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string StoreName;

		[JsonProperty(PropertyName = "storeURL"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string StoreURL;
	}

	[JsonObject]
	public class Condition
	{
		[JsonProperty(PropertyName = "conditionId"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public int ConditionID;

		[JsonProperty(PropertyName = "conditionDisplayName"), JsonConverter(typeof(ConvertArrayToSingle<string>))]
		public string ConditionDisplayName;
	}

	[JsonObject]
	public class CurrencyAmount
	{
		/// <summary>
		/// Read directly, not unwrapped: these keys sit inside the object that the parent field's
		/// converter already took out of its array.
		/// </summary>
		[JsonProperty(PropertyName = "@currencyId")]
		public string CurrencyID;

		[JsonProperty(PropertyName = "__value__")]
		public double Value;
	}

	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class ItemAttribute
	{
		[JsonProperty(PropertyName = "name")]
		public string name;

		[JsonProperty(PropertyName = "value")]
		public string value;
	}

	/// <summary>
	/// Unwraps single-element JSON arrays during reading; T only affects CanConvert.
	/// </summary>
	class ConvertArrayToSingle<T> : JsonConverter
	{
		public override bool CanConvert(Type objectType)
		{
			// True only for List<T>, so if the converter were registered globally it would claim
			// list fields rather than the scalar fields it is attached to here.
			return (objectType == typeof(List<T>));
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			// Loads the whole value, array or not, so the reader is left past it as Json.NET
			// expects after ReadJson.
			JToken token = JToken.Load(reader);

			// Only the first element is kept and any further ones are dropped. An empty array
			// gives a null First, whose ToObject call throws NullReferenceException.
			// ToObject(Type) uses a default serializer, not the one passed in.
			if (token.Type == JTokenType.Array)
				return token.First.ToObject(objectType);

			// A value that is not wrapped in an array is read as it stands, so both shapes are
			// accepted.
			return token.ToObject(objectType);
		}

		/// <summary>
		/// False tells Json.NET not to call WriteJson, so serializing these classes writes plain
		/// values instead of arrays.
		/// </summary>
		public override bool CanWrite => false;

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			// Json.NET does not call this while CanWrite is false.
			throw new NotSupportedException();
		}
	}
}
