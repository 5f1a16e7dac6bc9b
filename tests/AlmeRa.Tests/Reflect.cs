using System.Reflection;

namespace AlmeRa.Tests
{
    /// <summary>
    /// Reaches the program's own private handlers and fields, so that a test drives them the way
    /// a click or the designer's wiring does.
    /// </summary>
    static class Reflect
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Any).Invoke(target, args);
        }

        public static T Get<T>(object target, string field)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, Any);
                if (info != null) return (T)info.GetValue(target);
            }
            throw new System.MissingFieldException(target.GetType().Name, field);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Any).SetValue(target, value);
        }
    }
}
