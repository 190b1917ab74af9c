/*
 * Checks the string helpers: hashing, enum parsing, letter spacing, range replacement, case-aware
 * Contains and URL forming. It also checks the reflection helpers that reach private constructors,
 * methods, fields and properties. Counter is built only through its private constructor, so every
 * member the tests touch is private.
 */
using System;
using Talmenix.Uno;
using Xunit;

namespace Talmenix.Tests.Uno
{
    public class StringAndReflectionTests
    {
        private enum Fruit { Apple, Pear }

        /// <summary>
        /// The two Add overloads share a name, so the tests can show when an overload is picked and
        /// when the call fails.
        /// </summary>
        private class Counter
        {
            private int count;
            private static string label = "static";
            private Counter(int start) { count = start; }
            private int Add(int n) { return count += n; }
            private int Add(string n) { return count += int.Parse(n); }
            private string Label { get { return label; } set { label = value; } }
        }

        [Fact]
        public void StringHelpersWork()
        {
            // The expected value is the lowercase hex MD5 digest of abc.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", "abc".ToMD5String());
            Assert.Equal(Fruit.Pear, "Pear".ToEnum(Fruit.Apple));
            Assert.Equal("a b c", "abc".AddSplit());
            // Text that already has a space between its letters comes back unchanged.
            Assert.Equal("a c", "a c".AddSplit());
            // The two characters starting at index 1, bc, are replaced by XY.
            Assert.Equal("aXYd", "abcd".Replace(1, 2, "XY"));
            Assert.True("Hello".Contains("hello", StringComparison.OrdinalIgnoreCase));
            Assert.Equal("http://a/b", "http://a/b".ToWWWUrl());
        }

        [Fact]
        public void ToEnumGivesTheDefaultForTextThatIsNoName()
        {
            // The numeric text 1 is not taken as Pear's value. Text that is no member name, and
            // null too, gives the default.
            Assert.Equal(Fruit.Pear, "1".ToEnum(Fruit.Pear));
            Assert.Equal(Fruit.Pear, ((string)null).ToEnum(Fruit.Pear));
        }

        [Fact]
        public void ToWWWUrlTurnsSingleAndDoubledBackslashesIntoSingleSlashes()
        {
            Assert.Equal("file://C:/data/x.txt", @"C:\data\x.txt".ToWWWUrl());
            Assert.Equal("file://C:/data/x.txt", @"C:\\data\\x.txt".ToWWWUrl());
        }

        [Fact]
        public void ReflectionReachesPrivateMembers()
        {
            var counter = typeof(Counter).InvokeConstructor<Counter>(new[] { typeof(int) }, new object[] { 2 });
            var r = counter.Reflection();

            // Starting from 2, Add(3) gives 5 and Add("4") then gives 9, so the count is kept
            // across calls. An int argument resolves to Add(int).
            Assert.Equal(5, r.Invoke<int>("Add", 3));
            // Passing the parameter types picks the string overload.
            Assert.Equal(9, r.Invoke<int>("Add", new[] { typeof(string) }, "4"));
            Assert.Equal(9, r.GetFieldValue<int>("count"));
            r.SetFieldValue("count", 1);
            Assert.Equal(1, r.GetFieldValue<int>("count"));
            r.SetPropertyValue("Label", "changed");
            // Setting the property through the instance changes the static field it wraps, and
            // reading through the type sees the change.
            Assert.Equal("changed", typeof(Counter).Reflection().GetFieldValue<string>("label"));
            // Names with no matching member give null rather than an exception.
            Assert.Null(r.GetFieldValue("missing"));
            Assert.Null(r.GetPropertyValue("Missing"));
        }

        [Fact]
        public void ReflectionInvokeByNameAloneFailsOnAnOverloadedName()
        {
            var r = typeof(Counter).InvokeConstructor<Counter>(new[] { typeof(int) }, new object[] { 0 }).Reflection();

            // A lone null argument carries no type that could choose between Add(int) and
            // Add(string).
            Assert.Throws<System.Reflection.AmbiguousMatchException>(() => r.Invoke("Add", new object[] { null }));
        }
    }
}
