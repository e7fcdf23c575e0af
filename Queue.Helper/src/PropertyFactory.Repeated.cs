/*
 * Builds an ISetValue for a writable property, rejecting null or read-only properties before any
 * wrapper is created.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Queue.Helper {
    public static class PropertyFactory {
        public static ISetValue CreateSetterWrapper(PropertyInfo info) {
            if (info == null)
                throw new ArgumentNullException("info");
            if (!info.CanWrite)
                throw new NotSupportedException("属性不支持写操作。");
            // The generic arguments come from the property at run time, so callers need no static
            // types.
            return (ISetValue)Activator.CreateInstance(
            typeof(SetterWrapper<,>).MakeGenericType(
            new Type[] { info.DeclaringType, info.PropertyType }),
            new object[] { info });
        }
    }
}
