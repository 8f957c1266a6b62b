// Stand-in for the UnityScript runtime: only the calls that src/ makes.
namespace UnityScript.Lang;

public static class UnityRuntimeServices
{
    public static object GetProperty(object target, string name)
    {
        return target.GetType().GetProperty(name).GetValue(target);
    }

    public static void PropagateValueTypeChanges(ValueTypeChange[] changes)
    {
        foreach (MemberValueTypeChange change in changes)
        {
            change.target.GetType().GetProperty(change.member).SetValue(change.target, change.value);
        }
    }

    public abstract record ValueTypeChange;

    public record MemberValueTypeChange(object target, string member, object value) : ValueTypeChange;
}
