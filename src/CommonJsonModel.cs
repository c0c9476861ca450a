/*
 * Parses JSON text by splitting strings rather than with a full parser. CommonJsonModelAnalyzer
 * supplies three helpers: two cut a key/value pair at its colons, and one cuts an object or array
 * body at its top-level commas. CommonJsonModel sorts one piece of text into an object, an array
 * or anything else. Each lookup by key re-splits the stored text, wraps each member in a new
 * CommonJsonModel, matches its key, then wraps that member's value again to decide its kind.
 * Nothing parsed is cached, so every call repeats the split, and a model's kind never changes
 * after construction.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace OKPlatform.Domain
{
    /// <summary>
    /// Stateless helpers that take the raw text as an argument. _GetKey and _GetValue return null
    /// or empty input unchanged, while _GetCollection returns an empty list for it.
    /// </summary>
    public class CommonJsonModelAnalyzer
    {
        /// <summary>
        /// Returns the trimmed text before the first colon with every double quote removed, so
        /// "name" : "x" gives name. Trimmed text with no colon comes back whole, so a bare piece
        /// serves as its own key.
        /// </summary>
        protected string _GetKey(string rawjson)
        {
            if (string.IsNullOrEmpty(rawjson))
            {
                return rawjson;
            }
            rawjson = rawjson.Trim();
            string[] parts = rawjson.Split(':');
            if (parts.Length < 2)
            {
                return rawjson;
            }
            return parts[0].Replace("\"", "").Trim();
        }
        /// <summary>
        /// Returns everything after the first colon, with inner colons put back and at most one
        /// double quote removed from each end. The split drops empty pieces, so a run of colons
        /// comes back as one colon. A pair with nothing after its colon leaves one piece and
        /// returns the whole trimmed input.
        /// </summary>
        protected string _GetValue(string rawjson)
        {
            if (string.IsNullOrEmpty(rawjson))
            {
                return rawjson;
            }
            rawjson = rawjson.Trim();
            string[] parts = rawjson.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2)
            {
                return rawjson;
            }
            StringBuilder sb = new StringBuilder();
            // For "propertyChildIds":"1:2" the split gives "propertyChildIds", "1 and 2". The loop
            // builds "1:2": with a trailing colon, the Remove below drops that colon, and the
            // quote stripping leaves 1:2.
            for (int i = 1; i < parts.Length; i++)
            {
                sb.Append(parts[i]);
                sb.Append(":");
            }
            if (sb.Length > 0)
            {
                sb.Remove(sb.Length - 1, 1);
            }
            string str = sb.ToString().Trim();
            // Each end is checked separately. A nested object or array keeps its braces or
            // brackets, so the value of "n":{"b":1} comes back as {"b":1}, ready to be wrapped
            // again.
            if (str.StartsWith("\""))
            {
                str = str.Substring(1);
            }
            if (str.EndsWith("\""))
            {
                str = str.Substring(0, str.Length - 1);
            }
            return str;
        }
        /// <summary>
        /// Splits the body of an object or array into its top-level members. The first and last
        /// characters are treated as the enclosing delimiters and skipped. For {"a":1,"b":[1,2]}
        /// the comma inside [1,2] is at bracket depth 0 and is kept, giving the pieces "a":1 and
        /// "b":[1,2]. Pieces are not trimmed here; the CommonJsonModel constructor and the helpers
        /// trim them.
        /// </summary>
        protected List<string> _GetCollection(string rawjson)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(rawjson))
            {
                return result;
            }
            rawjson = rawjson.Trim();
            StringBuilder sb = new StringBuilder();
            // The depths start at -1, so -1 means not inside any nested brace or bracket within
            // the body. A comma splits only when both counters are at -1.
            int braceDepth = -1; int bracketDepth = -1;
            for (int i = 0; i < rawjson.Length; i++)
            {
                // The outer delimiters are skipped by position without checking what they are, so
                // {} and [] give an empty list.
                if (i == 0 || i == rawjson.Length - 1) { continue; }
                char c = rawjson[i];
                if (c == '{') { braceDepth++; }
                if (c == '}') { braceDepth--; }
                if (c == '[') { bracketDepth++; }
                if (c == ']') { bracketDepth--; }
                if (c == ',' && braceDepth == -1 && bracketDepth == -1)
                {
                    // Two adjacent commas add an empty string here, and the CommonJsonModel
                    // constructor throws when a caller wraps it.
                    result.Add(sb.ToString());
                    sb = new StringBuilder();
                    continue;
                }
                sb.Append(c);
            }
            // After a trailing comma the builder is empty, so no empty last member is added.
            if (sb.Length > 0)
            {
                result.Add(sb.ToString());
            }
            return result;

        }
    }
    /// <summary>
    /// Wraps one fragment of JSON text. The constructor fixes its kind from the first non-blank
    /// character. The keyed methods work only when that kind is an object; otherwise they return
    /// false or null.
    /// </summary>
    public class CommonJsonModel : CommonJsonModelAnalyzer
    {
        /// <summary>
        /// Kept exactly as passed, untrimmed. The helpers trim their own input.
        /// </summary>
        private string rawjson;
        /// <summary>
        /// The constructor sets exactly one of these three flags.
        /// </summary>
        private bool isValue = false;
        private bool isModel = false;
        private bool isCollection = false;
        /// <summary>
        /// Throws on null or empty text. A member such as "a":{...} starts with a quote, so it is
        /// classed as a value. This is why the lookups can read every object member as a key/value
        /// pair first and classify its value afterwards.
        /// </summary>
        public CommonJsonModel(string rawjson)
        {
            this.rawjson = rawjson;
            if (string.IsNullOrEmpty(rawjson))
            {
                throw new Exception("missing rawjson");
            }
            rawjson = rawjson.Trim();
            if (rawjson.StartsWith("{")) { isModel = true; return; }
            if (rawjson.StartsWith("[")) { isCollection = true; return; }
            isValue = true;
        }
        /// <summary>
        /// Null unless this model is a value. For a piece with no colon, such as an array element,
        /// it is the whole trimmed text.
        /// </summary>
        private string Key
        {
            get
            {
                if (this.IsValue())
                {
                    return this._GetKey(rawjson);
                }
                return null;
            }
        }
        private string Value
        {
            get
            {
                if (!this.IsValue()) { return null; }
                return this._GetValue(rawjson);
            }
        }

        public string Rawjson { get { return rawjson; } }
        public bool IsValue()
        {
            return isValue;
        }
        /// <summary>
        /// True when the first member whose key equals key holds neither an object nor an array.
        /// Matching is exact and case-sensitive, and when keys repeat only the first one counts.
        /// </summary>
        public bool IsValue(string key)
        {
            if (!isModel) { return false; }
            if (string.IsNullOrEmpty(key)) { return false; }
            List<string> members = this._GetCollection(rawjson);
            foreach (var member in members)
            {
                CommonJsonModel m = new CommonJsonModel(member);
                if (m.IsValue() && m.Key == key)
                {
                    // An empty string, as in "k":"", is a value; the constructor would throw on it.
                    if (string.IsNullOrEmpty(m.Value)) { return true; }
                    CommonJsonModel valueModel = new CommonJsonModel(m.Value);
                    return valueModel.IsValue();
                }
            }
            return false;
        }
        public bool IsModel()
        {
            return isModel;
        }
        /// <summary>
        /// Uses the same search as IsValue(string). An empty value counts as not an object.
        /// </summary>
        public bool IsModel(string key)
        {
            if (!isModel) { return false; }
            if (string.IsNullOrEmpty(key)) { return false; }
            List<string> members = this._GetCollection(rawjson);
            foreach (var member in members)
            {
                CommonJsonModel m = new CommonJsonModel(member);
                if (m.IsValue() && m.Key == key)
                {
                    if (string.IsNullOrEmpty(m.Value)) { return false; }
                    CommonJsonModel valueModel = new CommonJsonModel(m.Value);
                    return valueModel.IsModel();
                }
            }
            return false;
        }
        public bool IsCollection()
        {
            return isCollection;
        }
        /// <summary>
        /// Uses the same search as IsModel(string), but tests for an array value.
        /// </summary>
        public bool IsCollection(string key)
        {
            if (!isModel) { return false; }
            if (string.IsNullOrEmpty(key)) { return false; }
            List<string> members = this._GetCollection(rawjson);
            foreach (var member in members)
            {
                CommonJsonModel m = new CommonJsonModel(member);
                if (m.IsValue() && m.Key == key)
                {
                    if (string.IsNullOrEmpty(m.Value)) { return false; }
                    CommonJsonModel valueModel = new CommonJsonModel(m.Value);
                    return valueModel.IsCollection();
                }
            }
            return false;
        }

        /// <summary>
        /// Returns null for anything but an object. Keys come back in member order; empty keys are
        /// skipped and repeated keys are kept.
        /// </summary>
        public List<string> GetKeys()
        {
            if (!isModel) { return null; }
            List<string> members = this._GetCollection(rawjson);
            List<string> result = new List<string>();
            foreach (var member in members)
            {
                var m = new CommonJsonModel(member);
                string key = m.Key;
                if (!string.IsNullOrEmpty(key))
                {
                    result.Add(key);
                }
            }
            return result;
        }
        /// <summary>
        /// Returns the matched value text from _GetValue. For {"a":"x"}, a gives x without quotes;
        /// for {"n":{"b":1}}, n gives {"b":1}. Null covers not an object, an empty key and no match
        /// alike.
        /// </summary>
        public string GetValue(string key)
        {
            if (!isModel) { return null; }
            if (string.IsNullOrEmpty(key)) { return null; }
            List<string> members = this._GetCollection(rawjson);
            foreach (var member in members)
            {
                CommonJsonModel m = new CommonJsonModel(member);
                if (m.IsValue() && m.Key == key)
                {
                    return m.Value;
                }
            }
            return null;
        }
        /// <summary>
        /// Returns a new wrapper over the value text on each call. It returns null when the value
        /// is empty or not an object.
        /// </summary>
        public CommonJsonModel GetModel(string key)
        {
            if (!isModel) { return null; }
            if (string.IsNullOrEmpty(key)) { return null; }
            List<string> members = this._GetCollection(rawjson);
            foreach (var member in members)
            {
                CommonJsonModel m = new CommonJsonModel(member);
                if (m.IsValue() && m.Key == key)
                {
                    if (string.IsNullOrEmpty(m.Value)) { return null; }
                    CommonJsonModel valueModel = new CommonJsonModel(m.Value);
                    if (!valueModel.IsModel()) { return null; }
                    return valueModel;
                }
            }
            return null;
        }
        /// <summary>
        /// Same as GetModel but for array values. The parameterless GetCollection below lists
        /// members instead.
        /// </summary>
        public CommonJsonModel GetCollection(string key)
        {
            if (!isModel) { return null; }
            if (string.IsNullOrEmpty(key)) { return null; }
            List<string> members = this._GetCollection(rawjson);
            foreach (var member in members)
            {
                CommonJsonModel m = new CommonJsonModel(member);
                if (m.IsValue() && m.Key == key)
                {
                    if (string.IsNullOrEmpty(m.Value)) { return null; }
                    CommonJsonModel valueModel = new CommonJsonModel(m.Value);
                    if (!valueModel.IsCollection()) { return null; }
                    return valueModel;
                }
            }
            return null;
        }

        /// <summary>
        /// Wraps each top-level member. For [1,{"a":2}] this gives a value model for 1 and an
        /// object model. For an object the members are key/value pairs, each classed as a value. A
        /// value model returns an empty list.
        /// </summary>
        public List<CommonJsonModel> GetCollection()
        {
            List<CommonJsonModel> result = new List<CommonJsonModel>();
            if (this.IsValue()) { return result; }
            List<string> childs = _GetCollection(rawjson);
            foreach (var member in childs)
            {
                result.Add(new CommonJsonModel(member));
            }
            return result;
        }

    }
}
