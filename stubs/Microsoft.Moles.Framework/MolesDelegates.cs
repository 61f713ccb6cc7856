// Stand-in for the Moles isolation runtime (Microsoft.Moles.Framework), which no package registry
// serves: the delegate types that stubs and moles are written with.
namespace Microsoft.Moles.Framework
{
    /// <summary>Delegate types of the stub fields and mole setters.</summary>
    public static class MolesDelegates
    {
        public delegate void Action();
        public delegate void Action<T1>(T1 arg1);
        public delegate void Action<T1, T2>(T1 arg1, T2 arg2);
        public delegate void Action<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);
        public delegate void Action<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        public delegate void Action<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
        public delegate TResult Func<TResult>();
        public delegate TResult Func<T1, TResult>(T1 arg1);
        public delegate TResult Func<T1, T2, TResult>(T1 arg1, T2 arg2);
        public delegate TResult Func<T1, T2, T3, TResult>(T1 arg1, T2 arg2, T3 arg3);
        public delegate TResult Func<T1, T2, T3, T4, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4);
        public delegate TResult Func<T1, T2, T3, T4, T5, TResult>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5);
        public delegate TResult OutFunc<T1, TOut1, TResult>(T1 arg1, out TOut1 out1);
        public delegate TResult OutFunc<T1, T2, TOut1, TResult>(T1 arg1, T2 arg2, out TOut1 out1);
    }
}
