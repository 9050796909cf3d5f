// Stand-in for WatiN's Find and AttributeConstraint classes (WatiN is served by no registry):
// attribute matches that become a CSS selector for elements, or a title match for windows.
using System;
using System.Collections.Generic;
using System.Linq;

namespace WatiN.Core
{
    public static class Find
    {
        public static AttributeConstraint ById(string id)
        {
            return new AttributeConstraint("id", id);
        }

        public static AttributeConstraint ByName(string name)
        {
            return new AttributeConstraint("name", name);
        }

        public static AttributeConstraint ByValue(string value)
        {
            return new AttributeConstraint("value", value);
        }

        public static AttributeConstraint ByTitle(string title)
        {
            return new AttributeConstraint("title", title);
        }
    }

    public class AttributeConstraint
    {
        private readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();

        internal AttributeConstraint(string attributeName, string value)
        {
            attributes.Add(new KeyValuePair<string, string>(attributeName, value));
        }

        /// <summary>
        /// Adds the other constraint's attributes to this one: both must match.
        /// </summary>
        public AttributeConstraint And(AttributeConstraint other)
        {
            attributes.AddRange(other.attributes);
            return this;
        }

        internal string ToCssSelector()
        {
            return string.Concat(attributes.Select(pair => string.Format("[{0}=\"{1}\"]",
                pair.Key, pair.Value.Replace("\\", "\\\\").Replace("\"", "\\\""))));
        }

        internal bool MatchesTitle(string title)
        {
            return attributes.All(pair => pair.Key == "title" && pair.Value == title);
        }

        public override string ToString()
        {
            return ToCssSelector();
        }
    }
}
