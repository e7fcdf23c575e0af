/*
 * Overloads are told apart only by argument count, and the generic XmlHelper.FromOuterXml is
 * located once when the type initializes, then closed over each parameter type on every call. An
 * exception raised inside the target method reaches the caller with its own type and stack trace
 * instead of wrapped by reflection.
 */
namespace Queue.Engine
{
    using Queue.Helper;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.ExceptionServices;

    /// <summary>
    /// Runs the public static AppEngineExec method named by the command: each argument is read
    /// with XmlHelper into the method's parameter type, and the result is written back with XmlHelper.
    /// </summary>
    public static class AppEngineServerHelper
    {
        private static readonly MethodInfo FromOuterXml = Array.Find(typeof(XmlHelper).GetMethods(BindingFlags.Public | BindingFlags.Static),
            m => m.Name == "FromOuterXml" && m.IsGenericMethodDefinition && m.GetParameters().Length == 1);

        public static string Exec(string svcName, string[] svcArgs)
        {
            // A null array counts as zero arguments, so it can only match a parameterless method.
            int count = (svcArgs == null) ? 0 : svcArgs.Length;
            // Array.Find takes the first match, so two public overloads with the same name and
            // argument count cannot both be reached.
            MethodInfo method = Array.Find(typeof(AppEngineExec).GetMethods(BindingFlags.Public | BindingFlags.Static),
                m => m.Name == svcName && m.GetParameters().Length == count);
            if (method == null)
            {
                throw new ExSys("AppEngineExec - {0} with {1} argument(s) not found!", new object[] { svcName, count });
            }
            ParameterInfo[] parameters = method.GetParameters();
            object[] args = new object[count];
            for (int i = 0; i < count; i++)
            {
                Type type = parameters[i].ParameterType;
                if (type.IsInterface && type.IsGenericType)
                {
                    // The client sends List<T> where the method takes IList<T>.
                    type = typeof(List<>).MakeGenericType(type.GetGenericArguments());
                }
                args[i] = FromOuterXml.MakeGenericMethod(type).Invoke(null, new object[] { svcArgs[i] });
            }
            object result;
            try
            {
                result = method.Invoke(null, args);
            }
            catch (TargetInvocationException exception)
            {
                // Rethrows the inner exception with its original stack trace; the following throw
                // is never reached and only keeps result definitely assigned.
                ExceptionDispatchInfo.Capture(exception.InnerException).Throw();
                throw;
            }
            // Void methods yield null rather than XML.
            return (method.ReturnType == typeof(void)) ? null : XmlHelper.GetOuterXml(result);
        }
    }
}
