/*
 * Exercises CommonJsonModel, which keeps the raw text and answers lookups by key. Values come back
 * as unquoted text. Nested objects and arrays come back as new models over their raw slices, and
 * array elements keep their quotes in Rawjson. A missing key, or a lookup of the wrong kind,
 * yields null or false, and empty input throws.
 */
using System;
using System.Linq;
using Xunit;

namespace OKPlatform.Domain.Tests
{
    public class JsonTests
    {
        const string Reply = "{\"errcode\":0,\"user\":{\"name\":\"Li\",\"city\":\"Shenzhen\"},\"tags\":[\"new\",\"vip\"]}";

        [Fact]
        public void ReadsValuesNestedObjectsAndArrays()
        {
            var json = new CommonJsonModel(Reply);

            Assert.True(json.IsModel());
            Assert.Equal(Reply, json.Rawjson);
            // Keys come back in document order and from the top level only, so the nested name and
            // city are not listed.
            Assert.Equal(new[] { "errcode", "user", "tags" }, json.GetKeys());
            Assert.True(json.IsValue("errcode"));
            Assert.True(json.IsModel("user"));
            Assert.True(json.IsCollection("tags"));
            // Numbers come back as their text, so 0 reads as "0".
            Assert.Equal("0", json.GetValue("errcode"));
            Assert.Equal("Shenzhen", json.GetModel("user").GetValue("city"));
            var tags = json.GetCollection("tags");
            Assert.True(tags.IsCollection());
            // Array items keep their JSON quotes in Rawjson, yet each still reports itself as a
            // value.
            Assert.Equal(new[] { "\"new\"", "\"vip\"" }, tags.GetCollection().Select(t => t.Rawjson));
            Assert.True(tags.GetCollection()[0].IsValue());
        }

        [Fact]
        public void LookupsOfAMissingKeyOrTheWrongKindGiveNothing()
        {
            var json = new CommonJsonModel(Reply);

            Assert.Null(json.GetValue("missing"));
            Assert.False(json.IsValue("missing"));
            Assert.Null(json.GetModel("tags"));
            Assert.Null(json.GetCollection("user"));
            // A top-level array has no keys, so GetKeys gives null rather than an empty array.
            Assert.Null(new CommonJsonModel("[1,2]").GetKeys());
        }

        [Fact]
        public void ReadsValuesWrittenWithASpaceAfterTheColon()
        {
            // Spaces after the colons and commas must not end up in the keys or values.
            var json = new CommonJsonModel("{\"name\": \"Li\", \"user\": {\"city\": \"Shenzhen\"}}");

            Assert.Equal("Li", json.GetValue("name"));
            Assert.Equal("Shenzhen", json.GetModel("user").GetValue("city"));
        }

        [Fact]
        public void AnEmptyStringValueIsAValueAndNoObjectOrArray()
        {
            var json = new CommonJsonModel("{\"note\":\"\",\"n\":1}");

            Assert.Equal("", json.GetValue("note"));
            Assert.True(json.IsValue("note"));
            Assert.False(json.IsModel("note"));
            Assert.False(json.IsCollection("note"));
            Assert.Null(json.GetModel("note"));
            Assert.Null(json.GetCollection("note"));
        }

        [Fact]
        public void EmptyTextThrows()
        {
            // The type must be exactly Exception, because Assert.Throws does not match subclasses.
            var error = Assert.Throws<Exception>(() => new CommonJsonModel(""));
            Assert.Equal("missing rawjson", error.Message);
        }
    }
}
