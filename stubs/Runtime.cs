// Stand-in for the Boo runtime: only the call that src/ makes.
using System;
using System.Reflection;

namespace Boo.Lang.Runtime;

public static class RuntimeServices
{
    // Sets a field of the boxed target in place.
    public static void SetProperty(object target, string name, object value)
    {
        FieldInfo field = target.GetType().GetField(name);
        field.SetValue(target, Convert.ChangeType(value, field.FieldType));
    }
}
