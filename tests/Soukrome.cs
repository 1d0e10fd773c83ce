using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace HomeControl.Tests
{
    /// <summary>
    /// Reaches the private fields and handlers of the program's forms and controls, and keeps the
    /// program's static state so that a test can put it back.
    /// </summary>
    public static class Soukrome
    {
        private const BindingFlags Vse = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static T Pole<T>(object o, string nazev) => (T)o.GetType().GetField(nazev, Vse).GetValue(o);

        public static void Volat(object o, string nazev, params object[] argumenty) => o.GetType().GetMethod(nazev, Vse).Invoke(o, argumenty);

        /// <summary>Adds one action per writable public static field of the types that puts its present value back.</summary>
        public static void ZapamatovatStaticke(List<Action> obnova, params Type[] typy)
        {
            foreach (FieldInfo f in typy.SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).Where(f => !f.IsInitOnly && !f.IsLiteral))
            {
                object value = f.GetValue(null);
                obnova.Add(() => f.SetValue(null, value));
            }
        }
    }
}
