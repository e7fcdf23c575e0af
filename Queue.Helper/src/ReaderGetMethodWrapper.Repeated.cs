/*
 * Wraps a method taking a target and an int index in a typed delegate, so it can be called through
 * an untyped object interface.
 */
using System;
using System.Reflection;

namespace Queue.Helper
{
    public class ReaderGetMethodWrapper<TTarget, TResult> : IGetMehod
    {
        private Func<TTarget, int, TResult> func;

        public ReaderGetMethodWrapper(MethodInfo info)
        {
            // The null first argument binds no target, so an instance method takes the target as
            // its first delegate argument.
            func = (Func<TTarget, int, TResult>)Delegate.CreateDelegate(typeof(Func<TTarget, int, TResult>), null, info);
        }

        public object GetMethod(object target, int i)
        {
            // The cast throws if target is not a TTarget.
            return func((TTarget)target, i);
        }
    }
}
