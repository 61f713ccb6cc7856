// Stand-in for the Moles isolation runtime (Microsoft.Moles.Framework): UnCurry turns a delegate
// written without the receiver into one that takes the receiver first and ignores it, the shape an
// instance detour is called with. A null delegate stays null, so assigning null removes a detour.
namespace Microsoft.Moles.Framework
{
    public static class MolesExtensions
    {
        public static MolesDelegates.Action<TThis> UnCurry<TThis>(this MolesDelegates.Action action)
        {
            return action == null ? null : (TThis me) => action();
        }

        public static MolesDelegates.Action<TThis, T1> UnCurry<TThis, T1>(this MolesDelegates.Action<T1> action)
        {
            return action == null ? null : (TThis me, T1 a1) => action(a1);
        }

        public static MolesDelegates.Action<TThis, T1, T2> UnCurry<TThis, T1, T2>(this MolesDelegates.Action<T1, T2> action)
        {
            return action == null ? null : (TThis me, T1 a1, T2 a2) => action(a1, a2);
        }

        public static MolesDelegates.Action<TThis, T1, T2, T3> UnCurry<TThis, T1, T2, T3>(this MolesDelegates.Action<T1, T2, T3> action)
        {
            return action == null ? null : (TThis me, T1 a1, T2 a2, T3 a3) => action(a1, a2, a3);
        }

        public static MolesDelegates.Func<TThis, TResult> UnCurry<TThis, TResult>(this MolesDelegates.Func<TResult> func)
        {
            return func == null ? null : (TThis me) => func();
        }

        public static MolesDelegates.Func<TThis, T1, TResult> UnCurry<TThis, T1, TResult>(this MolesDelegates.Func<T1, TResult> func)
        {
            return func == null ? null : (TThis me, T1 a1) => func(a1);
        }

        public static MolesDelegates.Func<TThis, T1, T2, TResult> UnCurry<TThis, T1, T2, TResult>(this MolesDelegates.Func<T1, T2, TResult> func)
        {
            return func == null ? null : (TThis me, T1 a1, T2 a2) => func(a1, a2);
        }

        public static MolesDelegates.Func<TThis, T1, T2, T3, TResult> UnCurry<TThis, T1, T2, T3, TResult>(this MolesDelegates.Func<T1, T2, T3, TResult> func)
        {
            return func == null ? null : (TThis me, T1 a1, T2 a2, T3 a3) => func(a1, a2, a3);
        }

        public static MolesDelegates.OutFunc<TThis, T1, TOut1, TResult> UnCurry<TThis, T1, TOut1, TResult>(this MolesDelegates.OutFunc<T1, TOut1, TResult> func)
        {
            return func == null ? null : (TThis me, T1 a1, out TOut1 o1) => func(a1, out o1);
        }
    }
}
