using System;
using System.IO;
using System.Reflection;
using Xunit;

// The forms and the console are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class Run
    {
        /// <summary>Runs a program's private Main with the given typed input and returns what it printed.</summary>
        public static string Main(string typeName, string input)
        {
            StringWriter output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            Type.GetType(typeName, true).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return output.ToString();
        }

        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }
}
