/*
 * Sets properties through a delegate built once from the property's set accessor, instead of
 * calling reflection on every write. PropertyFactory checks that the property is writable and
 * builds a SetterWrapper closed over the declaring and property types. It returns it as the
 * non-generic ISetValue so callers can pass plain objects. Set then casts or converts the value
 * and calls the delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Queue.Helper
{
    /// <summary>
    /// 属性实现类
    /// </summary>
    public class SetterWrapper<TTarget, TValue> : ISetValue
    {
        private Action<TTarget, TValue> _setter;

        /// <summary>
        /// 新生成属性类对应的属性对象
        /// </summary>
        /// <param name="property">属性</param>
        public SetterWrapper(PropertyInfo property)
        {
            var setMethod = property.GetSetMethod(true);
            // An open-instance delegate: with a null target, the setter's instance becomes the
            // first argument. GetSetMethod(true) also finds non-public setters.
            _setter = (Action<TTarget, TValue>)Delegate.CreateDelegate(typeof(Action<TTarget, TValue>), null, setMethod);
        }

        /// <summary>
        /// 为值
        /// </summary>
        /// <param name="target">属性对象</param>
        /// <param name="value">值</param>
        public void SetValue(TTarget target, TValue value)
        {
            _setter(target, value);
        }

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="target">属性对象</param>
        /// <param name="val">对象</param>
        public void Set(object target, object val)
        {
            TValue value; 

            //获取目标类型。
            Type type = typeof(TValue); 
            if (val == null)
            {
                // A null value becomes the type's default, for example 0 for an int property.
                value = default(TValue);
            }
            else
            {
                try
                {
                    // Unboxing needs the exact type, so a boxed int fails for a long property. The
                    // catch then builds "ToInt64" from type.Name and calls Convert.ToInt64.
                    value = (TValue)val;
                }
                catch (InvalidCastException)
                {
                    NTrace.LogError("从 {0} 类型到 {1} 类型的强制转换失败", val.GetType().Name, type.Name);

                    //以下代码仅对支持 IConvertible 接口的类型有效。 
                    var methodName = string.Format("To{0}", type.Name);//生成方法名。
                    //反射获取方法。 
                    var method = typeof(Convert).GetMethod(methodName, BindingFlags.Public | BindingFlags.Static, null,
                        CallingConventions.Any, new[] { typeof(object) }, null);
                    //调用转换。
                    value = (TValue)method.Invoke(null, new[] { val });
                }
            }

            // A target that is not a TTarget throws InvalidCastException here, outside the try.
            _setter(((TTarget)target), value);
        }
    }

    /// <summary>
    /// 属性设置工厂类
    /// </summary>
    public static class PropertyFactory
    {
        /// <summary>
        /// 创建并返回设置属性值的封装类。
        /// 属性必须 Write 。
        /// </summary>
        /// <param name="info">属性。</param>
        /// <returns>设置属性值的封装类。</returns>
        public static ISetValue CreateSetterWrapper(PropertyInfo info)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            if (!info.CanWrite)
                throw new NotSupportedException("属性不支持写操作。");

            // The arguments must match SetterWrapper's single PropertyInfo constructor.
            // DeclaringType becomes TTarget.
            return (ISetValue)Activator.CreateInstance(typeof(SetterWrapper<,>).MakeGenericType(info.DeclaringType, info.PropertyType), info);
        }
    }
}
