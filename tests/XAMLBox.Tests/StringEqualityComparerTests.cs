/*
 * Checks that the comparer groups strings by exact, case-sensitive text and treats null as equal
 * only to null.
 */
using System.Collections.Generic;
using XAMLBox.Common;
using Xunit;

namespace XAMLBox.Tests
{
    public class StringEqualityComparerTests
    {
        [Fact]
        public void KeysWithEqualTextAreOneKeyAndCaseMakesAnother()
        {
            var keys = new HashSet<string>(new StringEqualityComparer());

            Assert.True(keys.Add("Canvas"));
            // A separate instance with the same text is still rejected, so equality goes by
            // content, not reference.
            Assert.False(keys.Add(new string("Canvas".ToCharArray())));
            // Only the case differs, so this counts as a new key.
            Assert.True(keys.Add("canvas"));
            Assert.Equal(2, keys.Count);
        }

        [Fact]
        public void TwoNullsAreEqualAndOneNullIsNot()
        {
            IEqualityComparer<string> comparer = new StringEqualityComparer();

            Assert.True(comparer.Equals(null, null));
            Assert.False(comparer.Equals("Canvas", null));
            Assert.False(comparer.Equals(null, "Canvas"));
        }
    }
}
