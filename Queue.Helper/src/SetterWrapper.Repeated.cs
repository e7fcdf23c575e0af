using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Queue.Helper {
    public class SetterWrapper<TTarget, TValue> : ISetValue {
        private Action<TTarget, TValue> _setter;

        /// <summary>
        ///   Initializes a new instance of the <see cref = "SetterWrapper{TTarget, TValue}" /> class.
        /// </summary>
        /// <param name = "property">实例的属性</param>
        public SetterWrapper(PropertyInfo property) {
            var info = property.GetSetMethod(true);
            // GetSetMethod(true) returns a private or internal setter as well; the delegate is
            // open, taking the instance as its first argument.
            _setter = (Action<TTarget, TValue>)Delegate.CreateDelegate(typeof(Action<TTarget, TValue>), null, info);
        }

        /// <summary>
        /// 设置属性值
        /// </summary>
        /// <param name="target">目标对象</param>
        /// <param name="value">属性</param>
        public void SetValue(TTarget target, TValue value) {
            _setter(target, value);
        }


        #region ISetValue 成员
        public void Set(object target, object val) {
            TValue to;
            if (val == null) {
                // Null becomes default(TValue), so an int property gets 0.
                to = default(TValue);
            } else {
                try {
                    // Unboxing needs the exact type: a boxed long assigned to an int property
                    // throws here.
                    to = (TValue)val;
                } catch (InvalidCastException) {
                    var t = typeof(TValue);
                    NTrace.LogError("从 {0} 类型到 {1} 类型的强制转换失败", val.GetType().Name, t.Name);
                    Type type = typeof(Convert);
                    // The Convert method name comes from the type name, e.g. Int32 gives
                    // Convert.ToInt32(object); a nullable uses its underlying type, and an enum
                    // goes through Enum.ToObject.
                    t = Nullable.GetUnderlyingType(t) ?? t;
                    string MethodName = string.Format("To{0}", t.Name);
                    to = t.IsEnum ? (TValue)Enum.ToObject(t, val) : (TValue)type.GetMethod(MethodName, BindingFlags.Public | BindingFlags.Static, null, CallingConventions.Any, new Type[] { typeof(Object) }, null).Invoke(null, new object[] { val });
                }
            }
            _setter((TTarget)target, to);
        }
        #endregion
    }
}
