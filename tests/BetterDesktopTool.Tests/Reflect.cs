/*
 * Reads private fields and invokes private methods by name through reflection, so tests can work
 * the forms' controls and handlers.
 */
using System;
using System.Reflection;

namespace BetterDesktopTool.Tests
{
    /// <summary>
    /// Reaches the private controls and handlers of the program's forms, as the designer wires them.
    /// </summary>
    static class Reflect
    {
        const BindingFlags ALL = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object target, string strName)
        {
            // For a name with no matching field, GetField returns null and this line throws
            // NullReferenceException.
            return (T)target.GetType().GetField(strName, ALL).GetValue(target);
        }

        public static object Call(object target, string strName, params object[] args)
        {
            foreach (MethodInfo method in target.GetType().GetMethods(ALL))
            {
                // Overloads are told apart only by parameter count, and the first match found is
                // invoked.
                if (method.Name == strName && method.GetParameters().Length == args.Length)
                    return method.Invoke(target, args);
            }
            throw new MissingMethodException(strName);
        }

        public static object CallStatic(System.Type type, string strName, params object[] args)
        {
            return type.GetMethod(strName, ALL).Invoke(null, args);
        }
    }
}
