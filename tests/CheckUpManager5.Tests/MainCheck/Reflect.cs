/*
 * Reaches a form's non-public fields and handlers by reflection, and pumps the message loop until
 * a condition holds. Field looks through the type and its bases. Set and Call use only what the
 * object's own type returns. Field and Call throw ArgumentException carrying the name when nothing
 * matches.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CheckUpManager5.Tests
{
    /// <summary>Reaches a screen's controls and handlers as the program's own code does.</summary>
    public static class Reflect
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            // A derived type does not return its base class's private fields, hence the walk up
            // through BaseType.
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        public static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Any).SetValue(owner, value);
        }

        /// <summary>Calls the method of that name whose parameters the arguments fit.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            foreach (MethodInfo m in owner.GetType().GetMethods(Any))
            {
                // Methods match by name and argument count only, so the first overload with that
                // count is the one invoked.
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try
                    {
                        return m.Invoke(owner, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        // The handler's own exception is rethrown with its original stack, so a
                        // test sees the real failure instead of TargetInvocationException.
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                }
            }
            throw new ArgumentException(name);
        }

        /// <summary>Lets the screen's queued work run until the condition holds (15 seconds at most).</summary>
        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(15);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more, so the test fails if it still does not hold at
            // the deadline.
            Assert.True(done());
        }
    }
}
