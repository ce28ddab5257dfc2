// Stand-in for the parts of the Java class library (java.lang, java.util, as IKVM shows them to C#)
// that src/ calls; each member hands on to .NET.
namespace java.lang
{
    public class Object
    {
        public static string instancehelper_toString(object obj) => obj.ToString();
    }

    public static class Long
    {
        public static object valueOf(long l) => l;
    }

    public static class System
    {
        public static readonly PrintStream @out = new PrintStream();
    }

    public class PrintStream
    {
        public void println(string s) => global::System.Console.WriteLine(s);
    }

    public class StringBuilder
    {
        readonly global::System.Text.StringBuilder text = new global::System.Text.StringBuilder();

        public StringBuilder append(object obj)
        {
            text.Append(obj ?? "null");
            return this;
        }

        public string toString() => text.ToString();
    }
}

namespace java.util
{
    public class LinkedList : global::System.Collections.Generic.LinkedList<object>
    {
        public void add(object obj) => AddLast(obj);
    }

    public class Random : global::System.Random
    {
        /// <summary>
        /// The upper bound is exclusive, so this never returns long.MaxValue, unlike Java's
        /// nextLong, which can return any long.
        /// </summary>
        public long nextLong() => NextInt64(long.MinValue, long.MaxValue);
    }
}
