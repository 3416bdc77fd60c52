/*
 * Exercises InternalXmlHelper on arrays of elements. The value and attribute helpers act only on
 * the first element, and an empty array reads as null. CreateAttribute gives null for a null
 * value. RemoveNamespaceAttributes strips xmlns declarations in one of two ways: into a supplied
 * list, or only where both the prefix and the namespace match the given arrays.
 */
namespace WindowsApplication1.Tests
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Xunit;

    public class InternalXmlHelperTests
    {
        [Fact]
        public void HelpersReadAndSetTheFirstElementAndMoveNamespaceDeclarations()
        {
            var items = new[] { new XElement("a", "one", new XAttribute("k", "1")), new XElement("b", "two") };
            Assert.Equal("one", InternalXmlHelper.get_Value(items));
            Assert.Null(InternalXmlHelper.get_Value(new XElement[0]));
            // Both setters change only items[0], so items[1] keeps "two" and gains no k attribute.
            InternalXmlHelper.set_Value(items, "three");
            InternalXmlHelper.set_AttributeValue(items, "k", "2");
            Assert.Equal("three", items[0].Value);
            Assert.Equal("two", items[1].Value);
            Assert.Equal("2", InternalXmlHelper.get_AttributeValue(items, "k"));
            Assert.Null(items[1].Attribute("k"));
            Assert.Null(InternalXmlHelper.CreateAttribute("k", null));

            XNamespace ns = "urn:p";
            XName xmlnsP = XNamespace.Xmlns + "p";
            var first = new XElement("e", InternalXmlHelper.CreateNamespaceAttribute(xmlnsP, ns));
            var second = new XElement("f", InternalXmlHelper.CreateNamespaceAttribute(xmlnsP, ns));
            var moved = new List<XAttribute>();
            // With null arrays, each element in the list loses its declarations to moved. The
            // string passes through unchanged and keeps its place.
            object cleaned = InternalXmlHelper.RemoveNamespaceAttributes(null, null, moved, (object)new List<object> { first, "text", second });
            Assert.Equal(new object[] { first, "text", second }, ((IEnumerable<object>)cleaned).ToList());
            // Two identical p declarations leave a single entry in moved, yet both elements are
            // stripped.
            Assert.Single(moved);
            Assert.False(first.HasAttributes);
            Assert.False(second.HasAttributes);

            var same = new XElement("g", InternalXmlHelper.CreateNamespaceAttribute(xmlnsP, ns));
            InternalXmlHelper.RemoveNamespaceAttributes(new[] { "p" }, new XNamespace[] { ns }, null, same);
            Assert.False(same.HasAttributes);
            var other = new XElement("h", InternalXmlHelper.CreateNamespaceAttribute(xmlnsP, ns));
            // The prefix p matches but urn:q does not, so h keeps its declaration.
            InternalXmlHelper.RemoveNamespaceAttributes(new[] { "p" }, new XNamespace[] { "urn:q" }, null, other);
            Assert.True(other.HasAttributes);
        }
    }
}
