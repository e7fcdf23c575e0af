/*
 * Adapts a method taking an int to the untyped IGetMehod interface through a typed delegate.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Queue.Helper
{
    public class ReaderGetMethodWrapper<TTarget, TResult> : IGetMehod
    {
        private Func<TTarget, int, TResult> func;
        public ReaderGetMethodWrapper(MethodInfo info)
        {
            // A null target gives an open delegate, so each call supplies the instance.
            func = (Func<TTarget, int, TResult>)Delegate.CreateDelegate(
                typeof(Func<TTarget, int, TResult>), null, info);
        }
        public object GetMethod(object target, int i)
        {
            return func((TTarget)target,i);
        }
    }
}
